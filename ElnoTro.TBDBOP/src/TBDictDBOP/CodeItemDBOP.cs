/*
 * Maintains the code dictionary tables through the CommonDBOP helpers and copies the dictionary,
 * budget-parameter template and speciality tables into the local database. Each Get* reads from
 * the main connection, and each matching Write*ToLocal replaces the same local table with those
 * rows, so the two calls are used in pairs. The Can* checks return true when a name conflict
 * exists and leave a message in ErrorMessage, so callers go ahead with the write only on false.
 */
using System.Collections;
using System.Data;
using ElnoTro.TBBase;

namespace TeleBudget.TBDictDBOP
{
    /// <summary>
    /// 代码字典（CodeItem、CodeType、DictType、DictItem）以及同步用的预算参数和专业表
    /// </summary>
    public class CodeItemDBOP : CommonDBOP
    {
        public static bool GetCodeItemByCodeTypeID(int p_iCodeTypeID, out ArrayList p_arrCodeItems)
        {
            // Ordered by CodeId; a query failure leaves an empty list and returns false.
            return GetEntitys(typeof(CodeItem), out p_arrCodeItems,
                "select * from CodeItem where CodeTypeId = @p0 order by CodeId", p_iCodeTypeID);
        }

        /// <summary>
        /// 按编码取代码项，不存在时返回false
        /// </summary>
        public static bool GetCodeItemByCodeID(string p_strCodeID, out CodeItem p_codeItem)
        {
            p_codeItem = new CodeItem();
            if (!GetEntity(p_codeItem, "select * from CodeItem where CodeId = @p0", p_strCodeID))
            {
                // A miss, or a failed query, yields null so the out value alone also shows whether
                // the item was found.
                p_codeItem = null;
                return false;
            }
            return true;
        }

        public static bool UdpateCodeItem(CodeItem p_codeItem)
        {
            // CodeId is the only key; every other public property is overwritten.
            return UpdateObject(p_codeItem, "CodeItem", new string[] { "CodeId" });
        }

        public static bool InsertCodeItem(CodeItem p_codeItem)
        {
            return InsertObject(p_codeItem, "CodeItem");
        }

        public static bool DeleteCodeItem(CodeItem p_codeItem)
        {
            // Only CodeId is read from the item, so a partly filled entity with its CodeId set is
            // enough.
            return ExecuteSQL("delete from CodeItem where CodeId = @p0", p_codeItem.CodeId);
        }

        /// <summary>
        /// 名称已存在时返回true
        /// </summary>
        public static bool CanInsert(string p_strCodeItemName)
        {
            // Matches the name in every code type, while CanUpdate looks only within the item's
            // own CodeTypeId. A failed query reads as no conflict.
            if (Exists("select CodeId from CodeItem where CodeItemName = @p0", p_strCodeItemName))
            {
                m_strErrorMessage = "名称(" + p_strCodeItemName + ")已存在";
                return true;
            }
            return false;
        }

        /// <summary>
        /// 同类中其他代码项已用此名称时返回true
        /// </summary>
        public static bool CanUpdate(CodeItem p_codeItem)
        {
            // Excluding the item's own CodeId lets an update that keeps its current name pass.
            if (Exists("select CodeId from CodeItem where CodeTypeId = @p0 and CodeItemName = @p1 and CodeId <> @p2",
                p_codeItem.CodeTypeId, p_codeItem.CodeItemName, p_codeItem.CodeId))
            {
                m_strErrorMessage = "名称(" + p_codeItem.CodeItemName + ")已存在";
                return true;
            }
            return false;
        }

        public static bool GetAllDictType(out DataTable p_table)
        {
            return GetDataTable(out p_table, "select * from DictType");
        }

        public static bool WriteAllDictTypeToLocal(DataTable p_table)
        {
            return WriteTableToLocal(p_table, "DictType", "");
        }

        public static bool GetAllDictItem(out DataTable p_table)
        {
            return GetDataTable(out p_table, "select * from DictItem");
        }

        public static bool WriteAllDictItemToLocal(DataTable p_table)
        {
            return WriteTableToLocal(p_table, "DictItem", "");
        }

        public static bool GetAllCodeType(out DataTable p_table)
        {
            return GetDataTable(out p_table, "select * from CodeType");
        }

        public static bool WriteAllCodeTypeToLocal(DataTable p_table)
        {
            return WriteTableToLocal(p_table, "CodeType", "");
        }

        public static bool GetAllCodeItem(out DataTable p_table)
        {
            return GetDataTable(out p_table, "select * from CodeItem");
        }

        public static bool WriteAllCodeItemToLocal(DataTable p_table)
        {
            return WriteTableToLocal(p_table, "CodeItem", "");
        }

        /// <summary>
        /// 预算参数模板（预算'00'）
        /// </summary>
        public static bool GetBudgetParam(out DataTable p_table)
        {
            // Only the template rows with BudgetId '00' are read; other budgets' parameters are
            // never copied.
            return GetDataTable(out p_table, "select * from BudgetParam where BudgetId = @p0", "00");
        }

        public static bool WriteBudgetParamToLocal(DataTable p_table)
        {
            // The where clause, with its leading space, limits the local delete to the '00' rows,
            // so local parameters of real budgets survive the refresh.
            return WriteTableToLocal(p_table, "BudgetParam", " where BudgetId = @p0", "00");
        }

        public static bool GetBudgetSpeciality(out DataTable p_table)
        {
            return GetDataTable(out p_table, "select * from BudgetSpeciality");
        }

        public static bool WriteBudgetSpecialToLocal(DataTable p_table)
        {
            return WriteTableToLocal(p_table, "BudgetSpeciality", "");
        }
    }
}
