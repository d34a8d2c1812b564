/*
 * Maps query rows to entity lists through GetEntitys. Rates and items are filtered by budget, and
 * catalog values by rate only.
 */
using System.Collections;
using ElnoTro.TBBase;

namespace TeleBudget.TBDictDBOP
{
    /// <summary>
    /// FeeRateDBOP中以out返回列表的读取（调用处有out和ref两种写法，ref写法在FeeRateDBOP中）
    /// </summary>
    public class FeeRateDBOPBase : CommonDBOP
    {
        public static bool GetFeeRateByBudgetID(string p_strBudgetID, out ArrayList p_arrFeeRates)
        {
            return GetEntitys(typeof(FeeRate), out p_arrFeeRates,
                "select * from FeeRate where BudgetID = @p0 order by FeeRateId", p_strBudgetID);
        }

        public static bool GetFeeRateItems(string p_strBudgetID, out ArrayList p_arrItems)
        {
            // Sorting by FeeRateId and then StartBase keeps each rate's segments together in
            // ascending start order, and ItemId breaks ties.
            return GetEntitys(typeof(FeeRateItem), out p_arrItems,
                "select * from FeeRateItem where BudgetID = @p0 order by FeeRateId, StartBase, ItemId", p_strBudgetID);
        }

        /// <summary>
        /// 费率的专业目录值，各预算共用
        /// </summary>
        public static bool GetFeeRateCatalogs(int p_iFeeRateId, out ArrayList p_arrCatalogs)
        {
            return GetEntitys(typeof(FeeRateCatalog), out p_arrCatalogs,
                "select * from FeeRateCatalog where FeeRateId = @p0 order by CatalogId", p_iFeeRateId);
        }
    }
}
