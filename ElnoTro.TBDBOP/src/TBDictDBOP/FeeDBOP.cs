/*
 * Reads and writes FeeForall rows keyed by BudgetID and FeeId through the CommonDBOP helpers, and
 * uses the budget '00' rows as the template for defaults and for the local copy.
 */
using System.Collections;
using System.Data;
using ElnoTro.TBBase;

namespace TeleBudget.TBDictDBOP
{
    /// <summary>
    /// 费用表 FeeForall，主键为 BudgetID + FeeId；预算'00'为新建预算的费用模板
    /// </summary>
    public class FeeDBOP : FeeDBOPBase
    {
        public static bool GetFeeByBudgetID(string p_strBudgetID, ref ArrayList p_arrFees)
        {
            return FeeDBOPBase.GetFeeByBudgetID(p_strBudgetID, out p_arrFees);
        }

        public static bool InsertFee(FeeForall p_fee)
        {
            return InsertObject(p_fee, m_strFeeForallTable);
        }

        public static bool UpdateFee(FeeForall p_fee)
        {
            // Both BudgetID and FeeId form the where clause; all other properties are overwritten.
            return UpdateObject(p_fee, m_strFeeForallTable, new string[] { "BudgetID", "FeeId" });
        }

        public static bool DeleteFee(FeeForall p_fee)
        {
            return ExecuteSQL("delete from FeeForall where BudgetID = @p0 and FeeId = @p1", p_fee.BudgetID, p_fee.FeeId);
        }

        /// <summary>
        /// 费用的默认公式，即模板预算'00'中同名费用的公式
        /// </summary>
        public static string GetFormula(string p_strFeeName, string p_strManagerType)
        {
            FeeForall fee = new FeeForall();
            // Looks in the '00' template by name only; an empty string means no template fee has
            // that name. With several matches, the first row returned is used.
            if (!GetEntity(fee, "select * from FeeForall where BudgetID = @p0 and FeeName = @p1", "00", p_strFeeName))
            {
                return "";
            }
            return fee.Formula;
        }

        public static bool GetAllFeeForall(out DataTable p_table)
        {
            return GetDataTable(out p_table, "select * from FeeForall where BudgetID = @p0", "00");
        }

        public static bool WriteAllFeeForallToLocal(DataTable p_table)
        {
            // Only the local '00' rows are deleted and rewritten, so fees of real budgets in the
            // local table are kept.
            return WriteTableToLocal(p_table, m_strFeeForallTable, " where BudgetID = @p0", "00");
        }
    }
}
