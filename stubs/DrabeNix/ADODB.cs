// Stand-in for DrabeNix.ADODB: database connection and data set; the local file is SQLite, the server PostgreSQL.
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using Mono.Data.Sqlite;
using Npgsql;

namespace DrabeNix.ADODB
{
    public enum DataBaseType
    {
        OLE_DB,
        SQLServer,
        ACCESS2007
    }

    public class CAdoConnection
    {
        private DbConnection m_con;
        private DbTransaction m_trans;
        private int m_iTransLevel;
        private bool m_bRollbackOnly;
        private DataBaseType m_dbType = DataBaseType.OLE_DB;
        private string m_strErrorInfo = "";

        static CAdoConnection()
        {
            SqliteFunction.RegisterFunction(typeof(SqliteToChar));
        }

        public DataBaseType DBType
        {
            get { return m_dbType; }
        }

        public string ErrorInfo
        {
            get { return m_strErrorInfo; }
        }

        /// <summary>
        /// OLE_DB and ACCESS2007 open the given file as SQLite; SQLServer opens the PostgreSQL database of that name on this machine.
        /// </summary>
        public bool Connect(DataBaseType type, string source, string user, string password)
        {
            try
            {
                Close();
                m_dbType = type;
                if (type == DataBaseType.SQLServer)
                {
                    NpgsqlConnectionStringBuilder csb = new NpgsqlConnectionStringBuilder();
                    csb.Host = "127.0.0.1";
                    csb.Database = source;
                    csb.Username = user;
                    csb.Password = password;
                    m_con = new NpgsqlConnection(csb.ConnectionString);
                }
                else
                {
                    string strFile = source.Replace('\\', Path.DirectorySeparatorChar);
                    if (!File.Exists(strFile))
                    {
                        m_strErrorInfo = "数据库文件" + source + "不存在";
                        return false;
                    }
                    m_con = new SqliteConnection("Data Source=" + strFile);
                }
                m_con.Open();
                return true;
            }
            catch (Exception e)
            {
                m_strErrorInfo = e.Message;
                m_con = null;
                return false;
            }
        }

        public void Close()
        {
            if (m_con == null)
            {
                return;
            }
            if (m_trans != null)
            {
                m_trans.Rollback();
                m_trans = null;
            }
            m_iTransLevel = 0;
            m_con.Close();
            m_con = null;
        }

        /// <summary>
        /// Transactions nest: only the outermost level commits or rolls back.
        /// </summary>
        public bool BeginTrans()
        {
            try
            {
                if (m_iTransLevel == 0)
                {
                    m_trans = m_con.BeginTransaction();
                    m_bRollbackOnly = false;
                }
                m_iTransLevel++;
                return true;
            }
            catch (Exception e)
            {
                m_strErrorInfo = e.Message;
                return false;
            }
        }

        public bool CommitTrans()
        {
            if (m_iTransLevel == 0)
            {
                return false;
            }
            if (--m_iTransLevel > 0)
            {
                return true;
            }
            return EndTrans(!m_bRollbackOnly);
        }

        public bool RollbackTrans()
        {
            if (m_iTransLevel == 0)
            {
                return false;
            }
            m_bRollbackOnly = true;
            if (--m_iTransLevel > 0)
            {
                return true;
            }
            EndTrans(false);
            return true;
        }

        private bool EndTrans(bool p_bCommit)
        {
            try
            {
                if (p_bCommit)
                {
                    m_trans.Commit();
                }
                else
                {
                    m_trans.Rollback();
                }
                return p_bCommit;
            }
            catch (Exception e)
            {
                m_strErrorInfo = e.Message;
                return false;
            }
            finally
            {
                m_trans = null;
            }
        }

        /// <summary>
        /// Runs a statement; values bind to @p0, @p1 ... in order. Returns the rows affected, -1 on error.
        /// </summary>
        public int ExecuteSQL(string sql, params object[] values)
        {
            try
            {
                using (DbCommand cmd = CreateCommand(sql, values))
                {
                    return cmd.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                m_strErrorInfo = e.Message;
                return -1;
            }
        }

        internal DataTable Query(string sql, object[] values)
        {
            using (DbCommand cmd = CreateCommand(sql, values))
            using (DbDataReader reader = cmd.ExecuteReader())
            {
                // Filled by hand: DataTable.Load would add the key constraints the SQLite provider reports, and it
                // reports each column of a composite key as unique on its own. A repeated column name gets its index.
                DataTable dt = new DataTable();
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    string name = reader.GetName(i);
                    dt.Columns.Add(dt.Columns.Contains(name) ? name + i : name, reader.GetFieldType(i));
                }
                object[] row = new object[reader.FieldCount];
                while (reader.Read())
                {
                    reader.GetValues(row);
                    dt.Rows.Add(row);
                }
                return dt;
            }
        }

        private DbCommand CreateCommand(string sql, object[] values)
        {
            if (m_con == null)
            {
                throw new InvalidOperationException("数据库未连接");
            }
            DbCommand cmd = m_con.CreateCommand();
            cmd.CommandText = sql;
            cmd.Transaction = m_trans;
            for (int i = 0; values != null && i < values.Length; i++)
            {
                DbParameter param = cmd.CreateParameter();
                param.ParameterName = "@p" + i;
                param.Value = values[i] ?? DBNull.Value;
                cmd.Parameters.Add(param);
            }
            return cmd;
        }
    }

    /// <summary>
    /// to_char(date, format) for the local file, as the server has it: the given search SQL asks for To_char(CreateDate, 'yyyy').
    /// </summary>
    [SqliteFunction(Name = "to_char", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal class SqliteToChar : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] == null || args[0] is DBNull)
            {
                return null;
            }
            DateTime date = Convert.ToDateTime(args[0], CultureInfo.InvariantCulture);
            // Only the month code is mapped, since .NET reads 'mm' as minutes and 'MM' as month;
            // every other PostgreSQL to_char code goes to .NET formatting unchanged, so codes
            // spelled alike, such as yyyy or dd, agree, while others, such as hh24 or mi, are read
            // by .NET's rules.
            return date.ToString(args[1].ToString().Replace("mm", "MM"), CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// The rows of a query, read with a forward cursor (EOF, Next, GetFieldValeByName) or handed on as a DataTable.
    /// </summary>
    public class CDataSet
    {
        private CAdoConnection m_connection;
        private DataTable m_table;
        private int m_iRow;
        private string m_strErrorInfo = "";

        public CDataSet(CAdoConnection connection)
        {
            m_connection = connection;
        }

        public CAdoConnection Connection
        {
            get { return m_connection; }
            set { m_connection = value; }
        }

        public string ErrorInfo
        {
            get { return m_strErrorInfo; }
        }

        public bool EOF
        {
            get { return m_table == null || m_iRow >= m_table.Rows.Count; }
        }

        public bool Open(string sql, params object[] values)
        {
            DataTable dt;
            return Open(sql, out dt, values);
        }

        public bool Open(string sql, out DataTable dt, params object[] values)
        {
            dt = null;
            m_table = null;
            m_iRow = 0;
            try
            {
                if (m_connection == null)
                {
                    throw new InvalidOperationException("数据库未连接");
                }
                m_table = m_connection.Query(sql, values);
                dt = m_table;
                return true;
            }
            catch (Exception e)
            {
                m_strErrorInfo = e.Message;
                return false;
            }
        }

        public void Next()
        {
            m_iRow++;
        }

        public void Close()
        {
            m_table = null;
            m_iRow = 0;
        }

        /// <summary>
        /// The value of a column of the current row; column names match in any case.
        /// </summary>
        public bool GetFieldValeByName(string name, out object value)
        {
            value = null;
            if (EOF)
            {
                m_strErrorInfo = "没有当前记录";
                return false;
            }
            foreach (DataColumn col in m_table.Columns)
            {
                if (string.Equals(col.ColumnName, name, StringComparison.OrdinalIgnoreCase))
                {
                    value = m_table.Rows[m_iRow][col];
                    return true;
                }
            }
            m_strErrorInfo = "字段" + name + "不存在";
            return false;
        }
    }
}
