/*
 * Reads one budget's fees from FeeForall into an out list of FeeForall entities, through
 * CommonDBOP's GetEntitys helper.
 */
using System.Collections;
using ElnoTro.TBBase;

namespace TeleBudget.TBDictDBOP
{
    /// <summary>
    /// FeeDBOP中以out返回列表的读取（调用处有out和ref两种写法，ref写法在FeeDBOP中）
    /// </summary>
    public class FeeDBOPBase : CommonDBOP
    {
        /// <summary>
        /// 预算的费用，按费用层次排序
        /// </summary>
        public static bool GetFeeByBudgetID(string p_strBudgetID, out ArrayList p_arrFees)
        {
            // Putting FeeId after FeeLayer fixes the order of fees that share a layer.
            return GetEntitys(typeof(FeeForall), out p_arrFees,
                "select * from FeeForall where BudgetID = @p0 order by FeeLayer, FeeId", p_strBudgetID);
        }
    }
}
