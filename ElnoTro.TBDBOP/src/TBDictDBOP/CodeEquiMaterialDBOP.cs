/*
 * Reads and writes the Code_EquiMaterial table, where EmType separates equipment, materials,
 * machines and instruments and an empty CateNo3 marks the standard library. Each method passes a
 * parameterised SQL string to a CommonDBOP helper, which runs it on the main connection, maps the
 * rows to CodeEquiMaterial entities or a DataTable, and stores any failure text in the shared
 * ErrorMessage. Insert, update and delete check nothing themselves, so callers run MaterialCanDel
 * before DeleteCodeEquipMaterial.
 */
using System.Collections;
using System.Data;
using ElnoTro.TBBase;

namespace TeleBudget.TBDictDBOP
{
    /// <summary>
    /// 设备材料编码表 Code_EquiMaterial（EmType：1设备 2材料 3机械 5仪表），CateNo3为目录编码，空为标准库
    /// </summary>
    public class CodeEquiMaterialDBOP : CommonDBOP
    {
        /// <summary>
        /// Column list shared by the helper-entry queries; each column has a quoted alias so the
        /// result columns keep exactly this spelling, and callers append their extra columns after
        /// it with a leading comma.
        /// </summary>
        private const string m_strEmFields = "EmId \"EmId\", EmName \"EmName\", InputCode \"InputCode\", Standard \"Standard\", EmPrice \"EmPrice\"";

        public static bool GetCodeEquiMaterialTable(int p_iEmType, ref ArrayList p_arrEms)
        {
            return GetEntitys(typeof(CodeEquiMaterial), out p_arrEms,
                "select * from Code_EquiMaterial where EmType = @p0 order by EmId", p_iEmType);
        }

        /// <summary>
        /// 某目录下的设备材料，目录编码为空时取标准库
        /// </summary>
        public static bool GetCodeEquiMaterialTableByCatalog(string p_strCatalogID, int p_iEmType, ref ArrayList p_arrEms)
        {
            // coalesce lets a NULL CateNo3 and an empty one both equal an empty code, and a null
            // argument becomes an empty string, so null and an empty string both return the
            // standard library.
            return GetEntitys(typeof(CodeEquiMaterial), out p_arrEms,
                "select * from Code_EquiMaterial where EmType = @p0 and coalesce(CateNo3, '') = @p1 order by EmId",
                p_iEmType, p_strCatalogID ?? "");
        }

        public static bool GetCodeEquipMaterialByID(int p_iEmId, ref CodeEquiMaterial p_em)
        {
            // A new entity is assigned before the lookup and kept even when no row matches, so
            // callers must test the return value, not p_em, for a miss.
            p_em = new CodeEquiMaterial();
            return GetEntity(p_em, "select * from Code_EquiMaterial where EmId = @p0", p_iEmId);
        }

        /// <summary>
        /// 按名称、规格、单位查找材料，找不到返回false
        /// </summary>
        public static bool GetMaterialByInfos(string p_strTypeId, string p_strName, string p_strStandard, string p_strMetricUnit, out CodeEquiMaterial p_em)
        {
            p_em = new CodeEquiMaterial();
            // Searches materials only. Null name, standard or unit become empty strings, which
            // coalesce matches against NULL columns; when several rows match, the lowest EmId wins
            // because GetEntity reads only the first row.
            if (!GetEntity(p_em, "select * from Code_EquiMaterial where EmType = @p0 and EmName = @p1 and coalesce(Standard, '') = @p2 and coalesce(MetricUnit, '') = @p3 order by EmId",
                (int)EMTYPES.Material, p_strName ?? "", p_strStandard ?? "", p_strMetricUnit ?? ""))
            {
                p_em = null;
                return false;
            }
            return true;
        }

        public static bool InsertCodeEquipMaterial(CodeEquiMaterial p_em)
        {
            return InsertObject(p_em, "Code_EquiMaterial");
        }

        public static bool DeleteCodeEquipMaterial(int p_iEmId)
        {
            return ExecuteSQL("delete from Code_EquiMaterial where EmId = @p0", p_iEmId);
        }

        public static bool UpdateCodeEquipMaterial(CodeEquiMaterial p_em)
        {
            return UpdateObject(p_em, "Code_EquiMaterial", new string[] { "EmId" });
        }

        /// <summary>
        /// 没有定额引用时可删除（返回true）
        /// </summary>
        public static bool MaterialCanDel(int p_iEmId)
        {
            // The three branches cover the material/equipment, machine and instrument link tables.
            // A failed query counts as no reference, so the item is reported deletable.
            if (Exists("select EMID from RatiMaterial where EMID = @p0 union all select EMID from RATIEQIPMENT where EMID = @p0"
                + " union all select EMID from RATIEQIPMENT2 where EMID = @p0", p_iEmId))
            {
                m_strErrorMessage = "该项已被定额使用，不能删除";
                return false;
            }
            return true;
        }

        /// <summary>
        /// 使用某类设备材料的定额：材料和设备在RatiMaterial，机械在RATIEQIPMENT，仪表在RATIEQIPMENT2
        /// </summary>
        public static bool GetRationMaterial(int p_iEmType, ref DataTable p_table)
        {
            // Machines use RATIEQIPMENT, instruments RATIEQIPMENT2, and every other type
            // RatiMaterial. The table name is concatenated into the SQL rather than bound as a
            // parameter.
            string strLinkTable = p_iEmType == (int)EMTYPES.Machine ? "RATIEQIPMENT" : (p_iEmType == (int)EMTYPES.Instrument ? "RATIEQIPMENT2" : "RatiMaterial");
            // Joins each ration to its link rows on TypeId and R_ID, and to the item on EmId. A
            // ration that uses several items of this type therefore appears once per item, each
            // row with that item's EmID.
            return GetDataTable(out p_table, "select P.RationID, P.I_Name, P.MetricUnit, P.Artificer, P.CommWorker, P.Notes, R.EMID EmID"
                + " from ProjRation P, " + strLinkTable + " R, Code_EquiMaterial E"
                + " where P.TypeId = R.TypeId and P.R_ID = R.R_ID and E.EmId = R.EMID and E.EmType = @p0 order by P.RationID", p_iEmType);
        }

        public static bool GetAllEquiMaterials(out DataTable p_table)
        {
            return GetDataTable(out p_table, "select * from Code_EquiMaterial");
        }

        public static bool WriteAllEquiMaterialsToLocal(DataTable p_table)
        {
            // An empty where clause makes WriteTableToLocal delete every local row before
            // inserting all rows of p_table.
            return WriteTableToLocal(p_table, "Code_EquiMaterial", "");
        }

        /// <summary>
        /// 辅助录入：某设备目录（名称）下的设备，“[默认]”为标准库
        /// </summary>
        public static bool GetEquipmentDataTableByCatalogName(string p_strCatalogName, ref DataTable p_table)
        {
            return GetEmTableByCatalogName((int)EMTYPES.Equipment, (int)ENUM_DICT_TYPE.EquipmentCatalog, p_strCatalogName, out p_table);
        }

        /// <summary>
        /// 辅助录入：某材料目录（名称）下的材料，“[默认]”为标准库
        /// </summary>
        public static bool GetMaterialDataTableByCatalogName(string p_strCatalogName, ref DataTable p_table)
        {
            return GetEmTableByCatalogName((int)EMTYPES.Material, (int)ENUM_DICT_TYPE.MaterialCatalog, p_strCatalogName, out p_table);
        }

        private static bool GetEmTableByCatalogName(int p_iEmType, int p_iCatalogType, string p_strCatalogName, out DataTable p_table)
        {
            string strSql = "select " + m_strEmFields + ", MetricUnit \"MetricUnit\", CateNo1 \"CateNo1\" from Code_EquiMaterial where EmType = @p0 and ";
            // A null name or the global default catalog name selects the standard library: rows
            // whose CateNo3 is NULL or empty.
            if (p_strCatalogName == null || p_strCatalogName == GlobalConstant.GlobalDefaultCatalogName)
            {
                return GetDataTable(out p_table, strSql + "coalesce(CateNo3, '') = '' order by EmId", p_iEmType);
            }
            // Any other name is resolved through CodeItem within the given catalog code type. If
            // several code items share the name, items from all of them are returned; an unknown
            // name yields an empty table and true.
            return GetDataTable(out p_table, strSql + "CateNo3 in (select CodeId from CodeItem where CodeTypeId = @p1 and CodeItemName = @p2) order by EmId",
                p_iEmType, p_iCatalogType, p_strCatalogName);
        }

        public static bool GetAllMachineDataTable(ref DataTable p_table)
        {
            // Machines and instruments add CateNo2, where the catalog lookups add MetricUnit and
            // CateNo1.
            return GetDataTable(out p_table, "select " + m_strEmFields + ", CateNo2 \"CateNo2\" from Code_EquiMaterial where EmType = @p0 order by EmId", (int)EMTYPES.Machine);
        }

        public static bool GetAllInstrumentDataTable(ref DataTable p_table)
        {
            return GetDataTable(out p_table, "select " + m_strEmFields + ", CateNo2 \"CateNo2\" from Code_EquiMaterial where EmType = @p0 order by EmId", (int)EMTYPES.Instrument);
        }
    }
}
