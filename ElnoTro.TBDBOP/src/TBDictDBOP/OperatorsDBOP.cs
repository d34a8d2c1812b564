/*
 * Maintains the Operators table: list, insert, update and delete by O_ID, a password change, and
 * lookups by login name or by O_ID given as text. OperatorCanDel is a separate check to run before
 * DeleteOperators, because the delete does not look at BudgetBasic. The lookups return null when
 * no row is found.
 */
using System.Collections;
using ElnoTro.TBBase;

namespace TeleBudget.TBDictDBOP
{
    /// <summary>
    /// 操作员 Operators，DisplayID为登录名（"0"为管理员），O_PassWord为DES加密后的密码
    /// </summary>
    public class OperatorsDBOP : CommonDBOP
    {
        public static bool GetOperators(ref ArrayList p_arrOperators)
        {
            // The ref list is passed on as out, so GetEntitys always replaces the caller's list.
            return GetEntitys(typeof(Operators), out p_arrOperators, "select * from Operators order by O_ID");
        }

        public static bool InsertOperators(Operators p_operator)
        {
            return InsertObject(p_operator, "Operators");
        }

        public static bool DeleteOperators(int p_iOID)
        {
            return ExecuteSQL("delete from Operators where O_ID = @p0", p_iOID);
        }

        public static bool UpdateOperators(Operators p_operator)
        {
            return UpdateObject(p_operator, "Operators", new string[] { "O_ID" });
        }

        /// <summary>
        /// 操作员没有预算时可删除（返回true）
        /// </summary>
        public static bool OperatorCanDel(int p_iOID)
        {
            // Any BudgetBasic row owned by this operator blocks deletion, and the reason is left
            // in m_strErrorMessage for the caller to show.
            if (Exists("select BudgetId from BudgetBasic where OwnerId = @p0", p_iOID))
            {
                m_strErrorMessage = "操作员已有预算，不能删除";
                return false;
            }
            return true;
        }

        public static bool UpdatePassword(int p_iOID, string p_strPassword)
        {
            return ExecuteSQL("update Operators set O_PassWord = @p0 where O_ID = @p1", p_strPassword, p_iOID);
        }

        /// <summary>
        /// 按登录名取操作员，不存在时返回null
        /// </summary>
        public static Operators GetOperatorByID(string p_strDisplayID)
        {
            Operators op = new Operators();
            return GetEntity(op, "select * from Operators where DisplayID = @p0", p_strDisplayID) ? op : null;
        }

        /// <summary>
        /// 按操作员编号取操作员，不存在时返回null
        /// </summary>
        public static Operators GetOperatorByO_ID(string p_strOID)
        {
            int iOID;
            Operators op = new Operators();
            // Text that is not an integer returns null before any query runs, the same result as
            // an O_ID with no row.
            if (!int.TryParse(p_strOID, out iOID))
            {
                return null;
            }
            return GetEntity(op, "select * from Operators where O_ID = @p0", iOID) ? op : null;
        }
    }
}
