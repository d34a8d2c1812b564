/*
 * Reads and maintains the ration library. Catalogs are keyed by TypeId, base prices by TypeId and
 * RationBaseId, and rations by TypeId and R_ID. Three link tables give each ration its materials,
 * machines and instruments by EMID. Reads return entity lists or joined DataTables, and each write
 * is a single statement. No delete cascades by itself: the cascade methods must be called, and the
 * link deletes by base price find their rations through ProjRation, so they must run before
 * DeleteProjRationByRationBase.
 */
using System.Collections;
using System.Data;
using ElnoTro.TBBase;

namespace TeleBudget.TBDictDBOP
{
    /// <summary>
    /// 定额库：定额目录 RationCatalog、定额基价 ProjRationBase、定额 ProjRation，
    /// 定额所用材料 RatiMaterial、机械 RATIEQIPMENT、仪表 RATIEQIPMENT2
    /// </summary>
    public class ProjRationDBOP : CommonDBOP
    {
        /// <summary>
        /// Column list shared by the three branches of the union in GetRationByEmID. Every branch
        /// must have the same columns in the same order, and R.EMID is aliased EmID so that the
        /// result column has one name.
        /// </summary>
        private const string m_strRationFields = "P.RationID, P.I_Name, P.MetricUnit, P.Artificer, P.CommWorker, P.Notes, R.EMID EmID";

        #region 读取
        public static bool GetAllRationCatalog(ref ArrayList p_arrCatalogs)
        {
            return GetEntitys(typeof(RationCatalog), out p_arrCatalogs, "select * from RationCatalog order by TypeId");
        }

        public static bool GetProjRationBaseByCatalogID(string p_strTypeId, ref ArrayList p_arrRationBases)
        {
            return GetEntitys(typeof(ProjRationBase), out p_arrRationBases,
                "select * from ProjRationBase where TypeId = @p0 order by LayerId", p_strTypeId);
        }

        public static bool GetProjRationByCatalogID(string p_strTypeId, ref ArrayList p_arrRations)
        {
            return GetEntitys(typeof(ProjRation), out p_arrRations,
                "select * from ProjRation where TypeId = @p0 order by RationID", p_strTypeId);
        }

        public static bool GetProjRationByID(string p_strTypeId, int p_iRID, ref ProjRation p_ration)
        {
            p_ration = new ProjRation();
            // A new ProjRation is assigned first, so the caller's object is replaced whether or
            // not the row exists. The row is picked by TypeId and R_ID together.
            return GetEntity(p_ration, "select * from ProjRation where TypeId = @p0 and R_ID = @p1", p_strTypeId, p_iRID);
        }

        /// <summary>
        /// 按定额编号取定额（各定额库）
        /// </summary>
        public static bool GetProjRationsByCode(string p_strRationID, ref ArrayList p_arrRations)
        {
            // Matches the code in every catalog, so the list can hold more than one ration; it is
            // ordered by TypeId.
            return GetEntitys(typeof(ProjRation), out p_arrRations,
                "select * from ProjRation where RationID = @p0 order by TypeId", p_strRationID);
        }

        /// <summary>
        /// 定额所用的材料（设备材料编码表中的行）
        /// </summary>
        public static bool GetRationMaterials(ProjRation p_ration, ref ArrayList p_arrEms)
        {
            // Returns the Code_EquiMaterial rows themselves, not the link rows;
            // GetRationMaterialsValue reads the link rows with their quantities.
            return GetRationItems("RatiMaterial", p_ration, out p_arrEms);
        }

        public static bool GetRationMachines(ProjRation p_ration, ref ArrayList p_arrEms)
        {
            return GetRationItems("RATIEQIPMENT", p_ration, out p_arrEms);
        }

        public static bool GetRationInstruments(ProjRation p_ration, ref ArrayList p_arrEms)
        {
            return GetRationItems("RATIEQIPMENT2", p_ration, out p_arrEms);
        }

        private static bool GetRationItems(string p_strLinkTable, ProjRation p_ration, out ArrayList p_arrEms)
        {
            // The join keeps each Code_EquiMaterial row whose EmId appears in the given link table
            // for this ration's TypeId and R_ID. An EMID listed twice in the link table comes back
            // twice.
            return GetEntitys(typeof(CodeEquiMaterial), out p_arrEms, "select E.* from Code_EquiMaterial E, " + p_strLinkTable
                + " R where R.TypeId = @p0 and R.R_ID = @p1 and E.EmId = R.EMID order by E.EmId", p_ration.TypeId, p_ration.R_ID);
        }

        /// <summary>
        /// 定额所用材料的含量
        /// </summary>
        public static bool GetRationMaterialsValue(ProjRation p_ration, ref ArrayList p_arrValues)
        {
            // No order by is given, unlike GetRationMaterials, which sorts by EmId. To pair the
            // two lists, match them on EMID rather than by position.
            return GetEntitys(typeof(RatiMaterial), out p_arrValues,
                "select * from RatiMaterial where TypeId = @p0 and R_ID = @p1", p_ration.TypeId, p_ration.R_ID);
        }

        public static bool GetRationMachinesValue(ProjRation p_ration, ref ArrayList p_arrValues)
        {
            return GetEntitys(typeof(RATIEQIPMENT), out p_arrValues,
                "select * from RATIEQIPMENT where TypeId = @p0 and R_ID = @p1", p_ration.TypeId, p_ration.R_ID);
        }

        public static bool GetRationInstrumentsValue(ProjRation p_ration, ref ArrayList p_arrValues)
        {
            return GetEntitys(typeof(RATIEQIPMENT2), out p_arrValues,
                "select * from RATIEQIPMENT2 where TypeId = @p0 and R_ID = @p1", p_ration.TypeId, p_ration.R_ID);
        }

        /// <summary>
        /// 使用某设备材料、机械或仪表的定额
        /// </summary>
        public static bool GetRationByEmID(string p_strEmID, ref DataTable p_table)
        {
            int iEmId;
            // If p_strEmID is not numeric, TryParse leaves iEmId at 0, and the query runs with
            // EMID 0.
            int.TryParse(p_strEmID, out iEmId);
            // strWhere begins with the alias R, so it must come right after the link table's name.
            // All three branches bind the same @p0.
            string strWhere = " R where P.TypeId = R.TypeId and P.R_ID = R.R_ID and R.EMID = @p0";
            // union all keeps duplicates: a ration that uses the item in both RatiMaterial and
            // RATIEQIPMENT appears twice, once per table.
            return GetDataTable(out p_table, "select " + m_strRationFields + " from ProjRation P, RatiMaterial" + strWhere
                + " union all select " + m_strRationFields + " from ProjRation P, RATIEQIPMENT" + strWhere
                + " union all select " + m_strRationFields + " from ProjRation P, RATIEQIPMENT2" + strWhere, iEmId);
        }

        /// <summary>
        /// 辅助录入：某定额库（名称）的定额，LayerID取自所属基价
        /// </summary>
        public static bool GetProjRationDataTablebyCatalogName(string p_strCatalogName, ref DataTable p_table)
        {
            // The left join keeps rations that have no matching ProjRationBase row, and their
            // LayerID is null. Every catalog that has the given CatalogName contributes its
            // rations.
            return GetDataTable(out p_table, "select P.TypeId \"TypeId\", P.R_ID \"R_ID\", P.InputCode \"InputCode\", B.LayerId \"LayerID\","
                + " P.RationID \"RationID\", P.I_Name \"I_Name\", P.MetricUnit \"MetricUnit\", P.Artificer \"Artificer\", P.CommWorker \"CommWorker\""
                + " from ProjRation P left join ProjRationBase B on B.TypeId = P.TypeId and B.RationBaseId = P.RationBaseId"
                + " where P.TypeId in (select TypeId from RationCatalog where CatalogName = @p0) order by P.RationID", p_strCatalogName);
        }
        #endregion

        #region 增删改
        public static bool InsertCatalog(RationCatalog p_catalog)
        {
            return InsertObject(p_catalog, "RationCatalog");
        }

        public static bool DeleteCatalog(RationCatalog p_catalog)
        {
            // Only the catalog row is removed; its base prices, rations and link rows remain until
            // the cascade methods below run.
            return ExecuteSQL("delete from RationCatalog where TypeId = @p0", p_catalog.TypeId);
        }

        public static bool UpdateCatalog(RationCatalog p_catalog)
        {
            return UpdateObject(p_catalog, "RationCatalog", new string[] { "TypeId" });
        }

        public static bool InsertRationBase(ProjRationBase p_base)
        {
            return InsertObject(p_base, "ProjRationBase");
        }

        public static bool DeleteRationBase(ProjRationBase p_base)
        {
            return ExecuteSQL("delete from ProjRationBase where TypeId = @p0 and RationBaseId = @p1", p_base.TypeId, p_base.RationBaseId);
        }

        public static bool UpdateRationBase(ProjRationBase p_base)
        {
            return UpdateObject(p_base, "ProjRationBase", new string[] { "TypeId", "RationBaseId" });
        }

        public static bool InsertProjRation(ProjRation p_ration)
        {
            return InsertObject(p_ration, "ProjRation");
        }

        public static bool DeleteProjRation(ProjRation p_ration)
        {
            // Removes only the ration row; its RatiMaterial, RATIEQIPMENT and RATIEQIPMENT2 rows
            // are not touched.
            return ExecuteSQL("delete from ProjRation where TypeId = @p0 and R_ID = @p1", p_ration.TypeId, p_ration.R_ID);
        }

        public static bool UpdateProjRation(ProjRation p_ration)
        {
            return UpdateObject(p_ration, "ProjRation", new string[] { "TypeId", "R_ID" });
        }

        public static bool InsertRatiMaterial(RatiMaterial p_value)
        {
            return InsertObject(p_value, "RatiMaterial");
        }

        public static bool DeleteRatiMaterial(RatiMaterial p_value)
        {
            return DeleteRationValue("RatiMaterial", p_value.TypeId, p_value.R_ID, p_value.EMID);
        }

        public static bool UpdateRatiMaterial(RatiMaterial p_value)
        {
            // Link rows are keyed by TypeId, R_ID and EMID, the same three columns
            // DeleteRationValue matches.
            return UpdateObject(p_value, "RatiMaterial", new string[] { "TypeId", "R_ID", "EMID" });
        }

        public static bool InsertRATIEQIPMENT(RATIEQIPMENT p_value)
        {
            return InsertObject(p_value, "RATIEQIPMENT");
        }

        public static bool DeleteRATIEQIPMENT(RATIEQIPMENT p_value)
        {
            return DeleteRationValue("RATIEQIPMENT", p_value.TypeId, p_value.R_ID, p_value.EMID);
        }

        public static bool UpdateRATIEQIPMENT(RATIEQIPMENT p_value)
        {
            return UpdateObject(p_value, "RATIEQIPMENT", new string[] { "TypeId", "R_ID", "EMID" });
        }

        public static bool InsertRATIEQIPMENT2(RATIEQIPMENT2 p_value)
        {
            return InsertObject(p_value, "RATIEQIPMENT2");
        }

        public static bool DeleteRATIEQIPMENT2(RATIEQIPMENT2 p_value)
        {
            return DeleteRationValue("RATIEQIPMENT2", p_value.TypeId, p_value.R_ID, p_value.EMID);
        }

        public static bool UpdateRATIEQIPMENT2(RATIEQIPMENT2 p_value)
        {
            return UpdateObject(p_value, "RATIEQIPMENT2", new string[] { "TypeId", "R_ID", "EMID" });
        }

        private static bool DeleteRationValue(string p_strTable, string p_strTypeId, int p_iRID, int p_iEmId)
        {
            // Shared by the three link-table deletes: the table name comes from those callers, and
            // the three key values are bound as parameters.
            return ExecuteSQL("delete from " + p_strTable + " where TypeId = @p0 and R_ID = @p1 and EMID = @p2", p_strTypeId, p_iRID, p_iEmId);
        }
        #endregion

        #region 级联删除
        public static bool DeleteRatiMaterialByCatalog(RationCatalog p_catalog)
        {
            // Each link row carries its ration's TypeId, so the catalog cascade matches directly
            // on TypeId. Because all five deletes by catalog filter only on TypeId, their order
            // does not change which rows they remove.
            return ExecuteSQL("delete from RatiMaterial where TypeId = @p0", p_catalog.TypeId);
        }

        public static bool DeleteRATIEQIPMENTbyCatalog(RationCatalog p_catalog)
        {
            return ExecuteSQL("delete from RATIEQIPMENT where TypeId = @p0", p_catalog.TypeId);
        }

        public static bool DeleteRATIEQIPMENT2byCatalog(RationCatalog p_catalog)
        {
            return ExecuteSQL("delete from RATIEQIPMENT2 where TypeId = @p0", p_catalog.TypeId);
        }

        public static bool DeleteProjRationByCatalog(RationCatalog p_catalog)
        {
            return ExecuteSQL("delete from ProjRation where TypeId = @p0", p_catalog.TypeId);
        }

        public static bool DeleteRationBaseByCatalog(RationCatalog p_catalog)
        {
            return ExecuteSQL("delete from ProjRationBase where TypeId = @p0", p_catalog.TypeId);
        }

        /// <summary>
        /// 删除属于某基价的定额的材料
        /// </summary>
        public static bool DeleteRatiMaterialByRationBase(ProjRationBase p_base)
        {
            return DeleteByRationBase("RatiMaterial", p_base);
        }

        public static bool DeleteRATIEQIPMENTbyRationBase(ProjRationBase p_base)
        {
            return DeleteByRationBase("RATIEQIPMENT", p_base);
        }

        public static bool DeleteRATIEQIPMENT2byRationBase(ProjRationBase p_base)
        {
            return DeleteByRationBase("RATIEQIPMENT2", p_base);
        }

        private static bool DeleteByRationBase(string p_strTable, ProjRationBase p_base)
        {
            // @p0 is used twice, for the link table's TypeId and inside the subquery. For example,
            // if base (T1, B3) holds rations with R_ID 10 and 11, only link rows with TypeId T1
            // and R_ID 10 or 11 are removed. If ProjRation rows are deleted first, the subquery
            // finds nothing and no link rows are removed.
            return ExecuteSQL("delete from " + p_strTable + " where TypeId = @p0 and R_ID in"
                + " (select R_ID from ProjRation where TypeId = @p0 and RationBaseId = @p1)", p_base.TypeId, p_base.RationBaseId);
        }

        public static bool DeleteProjRationByRationBase(ProjRationBase p_base)
        {
            // Call this only after the three link deletes by base price, because they find their
            // rows through these rations.
            return ExecuteSQL("delete from ProjRation where TypeId = @p0 and RationBaseId = @p1", p_base.TypeId, p_base.RationBaseId);
        }
        #endregion

        #region 同步本地字典
        public static bool GetAllProjRation(out DataTable p_table)
        {
            // Reads the whole table with no filter, for copying with WriteAllProjRationToLocal.
            return GetDataTable(out p_table, "select * from ProjRation");
        }

        public static bool WriteAllProjRationToLocal(DataTable p_table)
        {
            return WriteTableToLocal(p_table, "ProjRation", "");
        }

        public static bool GetAllProjRationBase(out DataTable p_table)
        {
            return GetDataTable(out p_table, "select * from ProjRationBase");
        }

        public static bool WriteAllProjRationBaseToLocal(DataTable p_table)
        {
            return WriteTableToLocal(p_table, "ProjRationBase", "");
        }

        public static bool GetAllRATIEQIPMENT(out DataTable p_table)
        {
            return GetDataTable(out p_table, "select * from RATIEQIPMENT");
        }

        public static bool WriteAllRATIEQIPMENTToLocal(DataTable p_table)
        {
            return WriteTableToLocal(p_table, "RATIEQIPMENT", "");
        }

        public static bool GetAllRATIEQIPMENT2(out DataTable p_table)
        {
            return GetDataTable(out p_table, "select * from RATIEQIPMENT2");
        }

        public static bool WriteAllRATIEQIPMENT2ToLocal(DataTable p_table)
        {
            return WriteTableToLocal(p_table, "RATIEQIPMENT2", "");
        }

        public static bool GetAllRatiMaterial(out DataTable p_table)
        {
            return GetDataTable(out p_table, "select * from RatiMaterial");
        }

        public static bool WriteAllRatiMaterialToLocal(DataTable p_table)
        {
            return WriteTableToLocal(p_table, "RatiMaterial", "");
        }

        public static bool GetAllRationCatalog(out DataTable p_table)
        {
            return GetDataTable(out p_table, "select * from RationCatalog");
        }

        public static bool WriteAllRationCatalogToLocal(DataTable p_table)
        {
            return WriteTableToLocal(p_table, "RationCatalog", "");
        }
        #endregion
    }
}
