/*
 * Runs budget queries over BudgetBasic, left-joined to its speciality, operator and company lookup
 * tables, and skips the row whose BudgetID is '00'. Before opening, both methods point the static
 * m_dataset at GlobalVariables.GlobalCon, so each call uses whatever global connection is current.
 * GetSearchResult lets m_dataset fill the DataTable directly from a query the caller extends.
 * GetAllNetBudget walks the cursor itself and copies each field into a table it builds.
 */
using System.Data;

namespace ElnoTro.TBDBOP
{
    public class SearchDBOP:TeleBudget.TBDictDBOP.CommonDBOP
    {
        /// <summary>
        /// p_strFiter is appended straight after the where clause with no separator, so it must
        /// begin with a space and continue the condition. For example, " and A.OwnerId=5" yields
        /// "...where a.budgetid&lt;&gt;'00' and A.OwnerId=5". An empty string returns every budget
        /// except '00'.
        /// </summary>
        public static bool GetSearchResult(string p_strFiter,out DataTable p_dtData)
        {
            p_dtData = null;

            string strSql = "Select A.BudgetID, A.BudgetName,B.SPECNAME,D.FromIncName,C.O_NAME,A.CreateDate from BudgetBasic A left join BudgetSpeciality B on A.ManagerType=B.SpecialityId left join Operators C on A.OwnerId =C.O_ID left join Communicateincname D on  A.CommuniID =D.FromIncCode where a.budgetid<>'00'";
            strSql += p_strFiter;

            m_dataset.Connection = ElnoTro.TBBase.GlobalVariables.GlobalCon;            

            if (!m_dataset.Open(strSql, out p_dtData))
            {
                return false;
            }

            m_dataset.Close();
            
            return true;
        }
        //»ñÈ¡POSÏîÄ¿ÁÐ±í
        public static bool GetAllNetBudget(out DataTable p_dtData)
        {
            object objValue;

            p_dtData = null;
            
            // Every field is aliased so the loop below can fetch it by the column names added to
            // p_dtData. To_char(...,'yyyy') keeps only the year part of CreateDate, as text.
            string strSql = "Select A.BudgetID BudgetID, A.BudgetName BudgetName, A.BudgetNo BudgetNo, A.BuilderName BuilderName,To_char(A.CreateDate, 'yyyy') CreateYear, " +
                            "B.SPECNAME SPECNAME,D.FromIncName FromIncName,C.O_NAME O_NAME "+
                            "from BudgetBasic A "+
                              "left join BudgetSpeciality B on A.ManagerType=B.SpecialityId "+
                              "left join Operators C on A.OwnerId =C.O_ID "+
                              "left join Communicateincname D on A.CommuniID =D.FromIncCode where a.budgetid<>'00'";

            m_dataset.Connection = ElnoTro.TBBase.GlobalVariables.GlobalCon;

            if (!m_dataset.Open(strSql))
            {
                return false;
            }

            //DBTable convert to DataTable
            p_dtData = new DataTable();
            // Add the comun
            p_dtData.Columns.Add(new DataColumn("BudgetID"));
            // Each column name must equal an alias in strSql, because the value is looked up by
            // that name; adding a column needs a matching alias.
            p_dtData.Columns.Add(new DataColumn("BudgetName"));
            p_dtData.Columns.Add(new DataColumn("BudgetNo"));
            p_dtData.Columns.Add(new DataColumn("BuilderName"));
            p_dtData.Columns.Add(new DataColumn("CreateYear"));
            p_dtData.Columns.Add(new DataColumn("SPECNAME"));
            p_dtData.Columns.Add(new DataColumn("FromIncName"));
            p_dtData.Columns.Add(new DataColumn("O_NAME"));
            DataRow dr;

            // For each record, every column is read before Next moves the cursor, so Next must
            // stay after the copy or records would be skipped.
            while (!m_dataset.EOF)
            {
                dr = p_dtData.NewRow();
                foreach (DataColumn dc in p_dtData.Columns)
                {
                    // One unreadable field stops the whole copy: the cursor is closed and false
                    // returned, and p_dtData keeps only the rows added so far.
                    if (!m_dataset.GetFieldValeByName(dc.ColumnName, out objValue))
                    {
                        m_dataset.Close();
                        return false;
                    }
                    dr[dc.ColumnName] = objValue;                    
                }
                p_dtData.Rows.Add(dr);
                m_dataset.Next();
            }

            m_dataset.Close();
            
            return true;
        }
    }
}
