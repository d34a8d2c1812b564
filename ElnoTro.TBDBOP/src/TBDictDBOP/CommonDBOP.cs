/*
 * Base class for the dictionary data classes. It builds parameterised SQL from entity properties
 * or DataTable columns, runs it on GlobalVariables.GlobalCon, or on GlobalLocalCon when writing to
 * the local database, and turns each failure into false plus text in the static m_strErrorMessage.
 * Entity mapping is delegated to EvaluateFun, so property names must equal column names.
 * Parameters are always named @p0, @p1 and so on, in the order of the values passed.
 */
using System;
using System.Collections;
using System.Data;
using System.Reflection;
using DrabeNix.ADODB;
using ElnoTro.TBBase;

namespace TeleBudget.TBDictDBOP
{
    /// <summary>
    /// 数据操作基类：表名、错误信息、按实体属性名生成的插入和更新，以及各字典操作类共用的查询方法。
    /// 除注明外均使用 GlobalVariables.GlobalCon。
    /// </summary>
    public class CommonDBOP
    {
        /// <summary>
        /// Table names shared by subclasses so SQL built from them uses one spelling.
        /// </summary>
        public const string m_strBudgetBasicTable = "BudgetBasic";
        public const string m_strBudgetParamTable = "BudgetParam";
        public const string m_strFeeRateTable = "FeeRate";
        public const string m_strFeeRateCatalogTable = "FeeRateCatalog";
        public const string m_strFeeRateItemTable = "FeeRateItem";
        public const string m_strFeeForallTable = "FeeForall";
        public const string m_strProjManDayNoTable = "ProjManDayNo";
        public const string m_strProjManDayTable = "ProjManDay";
        public const string m_strProjEqFeeItemTable = "ProjEqFeeItem";
        public const string m_strProjEqFeeItem2Table = "ProjEqFeeItem2";
        public const string m_strProjManDayTempTable = "ProjManDayTemp";
        public const string m_strProjEqFeeSumTable = "ProjEqFeeSum";
        public const string m_strProjEqFeeSum2Table = "ProjEqFeeSum2";
        public const string m_strProjManDayAdjTable = "ProjManDayAdj";
        public const string m_strEmNoTable = "EmNo";
        public const string m_strEmItemTable = "EmItem";
        public const string m_strEmFeeTable = "EmFee";
        public const string m_strEmGroupTable = "EmGroup";
        public const string m_strBudgetSummaryTable = "BudgetSummary";

        /// <summary>
        /// One process-wide message written by every failing helper and by the Can* checks. Nothing
        /// here clears it on success, so it is meaningful only right after a false return.
        /// </summary>
        public static string m_strErrorMessage = "";

        public static CDataSet m_dataset = new CDataSet(null);

        public static string ErrorMessage
        {
            get { return m_strErrorMessage; }
        }

        /// <summary>
        /// 以实体的全部公共属性为字段插入一条记录
        /// </summary>
        public static bool InsertObject(object p_entity, string p_strTable)
        {
            // Property order from reflection sets both the column order and the parameter numbers;
            // for properties A and B this builds "insert into T (A,B) values (@p0,@p1)".
            PropertyInfo[] props = p_entity.GetType().GetProperties();
            string strFields = "";
            string strValues = "";
            object[] values = new object[props.Length];
            for (int i = 0; i < props.Length; i++)
            {
                strFields += (i > 0 ? "," : "") + props[i].Name;
                strValues += (i > 0 ? "," : "") + "@p" + i;
                values[i] = ToDBValue(props[i].GetValue(p_entity, null), props[i].PropertyType);
            }
            return ExecuteSQL("insert into " + p_strTable + " (" + strFields + ") values (" + strValues + ")", values);
        }

        /// <summary>
        /// 按主键更新实体的其余全部公共属性，主键名不区分大小写
        /// </summary>
        public static bool UpdateObject(object p_entity, string p_strTable, string[] p_astrKeys)
        {
            PropertyInfo[] props = p_entity.GetType().GetProperties();
            object[] values = new object[props.Length];
            string strWhere = "";
            string strSet = "";
            for (int i = 0; i < props.Length; i++)
            {
                values[i] = ToDBValue(props[i].GetValue(p_entity, null), props[i].PropertyType);
                bool bKey = false;
                foreach (string strKey in p_astrKeys)
                {
                    // A property is a key if it equals any key name ignoring case, so "budgetid"
                    // matches a property BudgetID.
                    bKey = bKey || string.Equals(strKey, props[i].Name, StringComparison.OrdinalIgnoreCase);
                }
                if (bKey)
                {
                    // Parameters keep the property's index whatever clause it lands in. For
                    // properties BudgetID, FeeId and Formula with keys BudgetID and FeeId this
                    // builds "update T set Formula = @p2 where BudgetID = @p0 and FeeId = @p1",
                    // with all three values passed.
                    strWhere += (strWhere == "" ? "" : " and ") + props[i].Name + " = @p" + i;
                }
                else
                {
                    strSet += (strSet == "" ? "" : ",") + props[i].Name + " = @p" + i;
                }
            }
            return ExecuteSQL("update " + p_strTable + " set " + strSet + " where " + strWhere, values);
        }

        /// <summary>
        /// 布尔值存为 0/1，null 字符串存为空串
        /// </summary>
        private static object ToDBValue(object p_value, Type p_type)
        {
            if (p_value is bool)
            {
                return (bool)p_value ? 1 : 0;
            }
            if (p_value == null && p_type == typeof(string))
            {
                return "";
            }
            return p_value;
        }

        protected static bool ExecuteSQL(string p_strSql, params object[] p_values)
        {
            return ExecuteSQL(GlobalVariables.GlobalCon, p_strSql, p_values);
        }

        protected static bool ExecuteSQL(CAdoConnection p_con, string p_strSql, params object[] p_values)
        {
            // A return of -1 from the connection is the only failure signal; any other count, zero
            // included, counts as success.
            if (p_con.ExecuteSQL(p_strSql, p_values) == -1)
            {
                m_strErrorMessage = "数据库操作失败：" + p_con.ErrorInfo;
                return false;
            }
            return true;
        }

        /// <summary>
        /// 查询结果的每一行生成一个实体
        /// </summary>
        protected static bool GetEntitys(Type p_type, out ArrayList p_arrEntitys, string p_strSql, params object[] p_values)
        {
            p_arrEntitys = new ArrayList();
            CDataSet dataset = new CDataSet(GlobalVariables.GlobalCon);
            if (!dataset.Open(p_strSql, p_values))
            {
                m_strErrorMessage = "读取数据失败：" + dataset.ErrorInfo;
                return false;
            }
            // EvaluateFun's list overload returns true, so this method fails only when the query
            // cannot be opened.
            bool bResult = EvaluateFun.SetEntityValue(p_type, dataset, out p_arrEntitys);
            dataset.Close();
            return bResult;
        }

        /// <summary>
        /// 用查询结果的第一行填充实体，没有记录时返回false
        /// </summary>
        protected static bool GetEntity(object p_entity, string p_strSql, params object[] p_values)
        {
            CDataSet dataset = new CDataSet(GlobalVariables.GlobalCon);
            if (!dataset.Open(p_strSql, p_values))
            {
                m_strErrorMessage = "读取数据失败：" + dataset.ErrorInfo;
                return false;
            }
            // False here means the query ran but returned no row, and the not-found message
            // replaces any older text.
            bool bResult = EvaluateFun.SetEntityValue(p_entity, dataset);
            if (!bResult)
            {
                m_strErrorMessage = "记录不存在";
            }
            dataset.Close();
            return bResult;
        }

        /// <summary>
        /// 查询为数据表，失败时返回空表
        /// </summary>
        protected static bool GetDataTable(out DataTable p_table, string p_strSql, params object[] p_values)
        {
            CDataSet dataset = new CDataSet(GlobalVariables.GlobalCon);
            if (!dataset.Open(p_strSql, out p_table, p_values))
            {
                m_strErrorMessage = "读取数据失败：" + dataset.ErrorInfo;
                // Replaces the out table with an empty one so callers can read Rows without a null
                // check.
                p_table = new DataTable();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 查询是否有记录
        /// </summary>
        protected static bool Exists(string p_strSql, params object[] p_values)
        {
            DataTable table;
            // The && stops a failed query from being read as a table; a failure returns false, the
            // same as no rows, with the error left in the message.
            return GetDataTable(out table, p_strSql, p_values) && table.Rows.Count > 0;
        }

        /// <summary>
        /// 用数据表的行替换本地字典表（GlobalLocalCon）的内容，p_strWhere限定被替换的行
        /// </summary>
        protected static bool WriteTableToLocal(DataTable p_table, string p_strTable, string p_strWhere, params object[] p_values)
        {
            CAdoConnection con = GlobalVariables.GlobalLocalCon;
            // A null table returns false before anything is deleted. p_strWhere is appended
            // directly, so it must begin with a space, for example " where BudgetId = @p0" with
            // "00".
            if (p_table == null || !ExecuteSQL(con, "delete from " + p_strTable + p_strWhere, p_values))
            {
                return false;
            }
            string strFields = "";
            string strValues = "";
            // The insert uses the DataTable's column names and order, so the local table must have
            // columns with those names.
            for (int i = 0; i < p_table.Columns.Count; i++)
            {
                strFields += (i > 0 ? "," : "") + p_table.Columns[i].ColumnName;
                strValues += (i > 0 ? "," : "") + "@p" + i;
            }
            string strSql = "insert into " + p_strTable + " (" + strFields + ") values (" + strValues + ")";
            foreach (DataRow row in p_table.Rows)
            {
                // Each row's ItemArray binds to @p0…@pn in column order. The first failing row
                // stops the copy: earlier rows stay inserted and the deleted rows are not
                // restored.
                if (!ExecuteSQL(con, strSql, row.ItemArray))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
