/*
 * Reads and writes fee rates, their segmented items and their catalog values, and reads the
 * speciality list and budget parameters. Each method sends one parameterized statement through the
 * CommonDBOP helpers and returns their success flag. The list readers pass their ref arguments to
 * the out versions in FeeRateDBOPBase, so the caller's list is always replaced. Single-rate
 * lookups and the whole-table copies are fixed to the template budget '00'. Each GetAll read has a
 * WriteAll…ToLocal partner that uses the same filter.
 */
using System.Collections;
using System.Data;
using ElnoTro.TBBase;

namespace TeleBudget.TBDictDBOP
{
    /// <summary>
    /// 费率 FeeRate、分段费率项 FeeRateItem、费率专业目录值 FeeRateCatalog，以及概算专业 BudgetSpeciality
    /// </summary>
    public class FeeRateDBOP : FeeRateDBOPBase
    {
        /// <summary>
        /// A ref variable can be passed straight on as an out argument, so the caller's list is
        /// replaced by the one GetEntitys assigns.
        /// </summary>
        public static bool GetFeeRateByBudgetID(string p_strBudgetID, ref ArrayList p_arrFeeRates)
        {
            return FeeRateDBOPBase.GetFeeRateByBudgetID(p_strBudgetID, out p_arrFeeRates);
        }

        public static bool GetFeeRateItems(string p_strBudgetID, ref ArrayList p_arrItems)
        {
            return FeeRateDBOPBase.GetFeeRateItems(p_strBudgetID, out p_arrItems);
        }

        public static bool GetFeeRateCatalogs(int p_iFeeRateId, ref ArrayList p_arrCatalogs)
        {
            return FeeRateDBOPBase.GetFeeRateCatalogs(p_iFeeRateId, out p_arrCatalogs);
        }

        /// <summary>
        /// 模板预算'00'中的费率
        /// </summary>
        public static bool GetFeeRateByID(string p_strManagerType, int p_iFeeRateId, ref FeeRate p_feeRate)
        {
            // A new FeeRate is assigned before the read, so even on a false return the caller
            // holds this new object, not its own.
            p_feeRate = new FeeRate();
            return GetEntity(p_feeRate, "select * from FeeRate where BudgetID = @p0 and FeeRateId = @p1", "00", p_iFeeRateId);
        }

        public static bool InsertFeeRate(FeeRate p_feeRate)
        {
            return InsertObject(p_feeRate, m_strFeeRateTable);
        }

        public static bool UpdateFeeRate(FeeRate p_feeRate)
        {
            // BudgetID and FeeRateId are named as the key columns, the same pair DeleteFeeRate
            // matches on.
            return UpdateObject(p_feeRate, m_strFeeRateTable, new string[] { "BudgetID", "FeeRateId" });
        }

        public static bool DeleteFeeRate(FeeRate p_feeRate)
        {
            return ExecuteSQL("delete from FeeRate where BudgetID = @p0 and FeeRateId = @p1", p_feeRate.BudgetID, p_feeRate.FeeRateId);
        }

        public static bool InsertFeeRateCatalog(FeeRateCatalog p_catalog)
        {
            return InsertObject(p_catalog, m_strFeeRateCatalogTable);
        }

        public static bool UpdateFeeRateCatalog(FeeRateCatalog p_catalog)
        {
            // Catalog values are keyed by FeeRateId and CatalogId with no BudgetID, matching the
            // unfiltered-by-budget read in GetFeeRateCatalogs.
            return UpdateObject(p_catalog, m_strFeeRateCatalogTable, new string[] { "FeeRateId", "CatalogId" });
        }

        public static bool DeleteFeeRateCatalog(FeeRateCatalog p_catalog)
        {
            return ExecuteSQL("delete from FeeRateCatalog where FeeRateId = @p0 and CatalogId = @p1", p_catalog.FeeRateId, p_catalog.CatalogId);
        }

        public static bool InsertFeeRateItem(FeeRateItem p_item)
        {
            return InsertObject(p_item, m_strFeeRateItemTable);
        }

        public static bool UpdateFeeRateItem(FeeRateItem p_item)
        {
            // An item needs three key columns because one rate has several segment rows per
            // budget, and DeleteFeeRateItem matches on the same three.
            return UpdateObject(p_item, m_strFeeRateItemTable, new string[] { "BudgetID", "FeeRateId", "ItemId" });
        }

        public static bool DeleteFeeRateItem(FeeRateItem p_item)
        {
            return ExecuteSQL("delete from FeeRateItem where BudgetID = @p0 and FeeRateId = @p1 and ItemId = @p2",
                p_item.BudgetID, p_item.FeeRateId, p_item.ItemId);
        }

        public static bool GetSpecialityInfos(ref DataTable p_table)
        {
            // Each quoted alias repeats its column name, so the DataTable columns keep exactly
            // this spelling and case.
            return GetDataTable(out p_table, "select SpecialityId \"SpecialityId\", SpecLayer \"SpecLayer\", Specname \"Specname\", IsDisplay \"IsDisplay\""
                + " from BudgetSpeciality order by SpecLayer");
        }

        /// <summary>
        /// 显示的专业
        /// </summary>
        public static bool GetDispSpecInfos(ref DataTable p_table)
        {
            // The literal 1 is bound to @p0, so only rows whose IsDisplay is 1 are returned, still
            // in SpecLayer order.
            return GetDataTable(out p_table, "select SpecialityId \"SpecialityId\", SpecLayer \"SpecLayer\", Specname \"Specname\", IsDisplay \"IsDisplay\""
                + " from BudgetSpeciality where IsDisplay = @p0 order by SpecLayer", 1);
        }

        public static bool GetBudgetParam(string p_strBudgetID, ref DataTable p_table)
        {
            return GetDataTable(out p_table, "select * from BudgetParam where BudgetId = @p0 order by ParamId", p_strBudgetID);
        }

        public static bool GetAllFeeRate(out DataTable p_table)
        {
            // Only template-budget rows are read, the same BudgetID filter that
            // WriteAllFeeRateToLocal passes, so the two calls cover one row set.
            return GetDataTable(out p_table, "select * from FeeRate where BudgetID = @p0", "00");
        }

        public static bool WriteAllFeeRateToLocal(DataTable p_table)
        {
            return WriteTableToLocal(p_table, m_strFeeRateTable, " where BudgetID = @p0", "00");
        }

        public static bool GetAllFeeRateItem(out DataTable p_table)
        {
            return GetDataTable(out p_table, "select * from FeeRateItem where BudgetID = @p0", "00");
        }

        public static bool WriteAllFeeRateItemToLocal(DataTable p_table)
        {
            return WriteTableToLocal(p_table, m_strFeeRateItemTable, " where BudgetID = @p0", "00");
        }

        public static bool GetAlFeeRateCatalog(out DataTable p_table)
        {
            // Catalog values are shared by all budgets, so the whole table is read without a
            // BudgetID filter.
            return GetDataTable(out p_table, "select * from FeeRateCatalog");
        }

        public static bool WriteAllFeeRateCatalogToLocal(DataTable p_table)
        {
            return WriteTableToLocal(p_table, m_strFeeRateCatalogTable, "");
        }
    }
}
