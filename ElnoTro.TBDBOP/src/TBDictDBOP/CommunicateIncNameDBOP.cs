/*
 * Manages CommunicateIncName rows, keyed by the integer FromIncCode, through the CommonDBOP
 * helpers. Name checks and the delete check are separate calls that the caller runs before the
 * plain insert, update and delete, which check nothing. The last two methods copy the whole table
 * to the local database.
 */
using System.Collections;
using System.Data;
using ElnoTro.TBBase;

namespace TeleBudget.TBDictDBOP
{
    /// <summary>
    /// 建设单位 CommunicateIncName
    /// </summary>
    public class CommunicateIncNameDBOP : CommonDBOP
    {
        public static bool GetAllCommunicate(out ArrayList p_arrCommunicates)
        {
            return GetEntitys(typeof(CommunicateIncName), out p_arrCommunicates, "select * from CommunicateIncName order by FromIncCode");
        }

        public static bool GetCommunicateByID(int p_iID, out CommunicateIncName p_communicate)
        {
            p_communicate = new CommunicateIncName();
            // Null on a miss or a query failure; ErrorMessage distinguishes them.
            if (!GetEntity(p_communicate, "select * from CommunicateIncName where FromIncCode = @p0", p_iID))
            {
                p_communicate = null;
                return false;
            }
            return true;
        }

        /// <summary>
        /// 名称已存在时返回true
        /// </summary>
        public static bool CanInsertCommuicate(string p_strName)
        {
            // Returns true when another unit already uses the name.
            if (Exists("select FromIncCode from CommunicateIncName where FromIncName = @p0", p_strName))
            {
                m_strErrorMessage = "存在建设单位重名(" + p_strName + ")";
                return true;
            }
            return false;
        }

        public static bool InsertCommuicate(CommunicateIncName p_communicate)
        {
            return InsertObject(p_communicate, "CommunicateIncName");
        }

        /// <summary>
        /// 没有预算使用该建设单位时可删除（返回true）
        /// </summary>
        public static bool CanDeleteCommunicate(int p_iID)
        {
            // A unit is in use when any BudgetBasic row stores its code in CommuniID; a failed
            // query counts as unused.
            if (Exists("select BudgetId from BudgetBasic where CommuniID = @p0", p_iID))
            {
                m_strErrorMessage = "建设单位已被预算使用，不能删除";
                return false;
            }
            return true;
        }

        public static bool DeleteCommunicate(int p_iID)
        {
            return ExecuteSQL("delete from CommunicateIncName where FromIncCode = @p0", p_iID);
        }

        /// <summary>
        /// 其他建设单位已用此名称时返回true
        /// </summary>
        public static bool CanUpdateComGroup(CommunicateIncName p_communicate)
        {
            // Excludes the unit's own FromIncCode so an update that keeps its name passes.
            if (Exists("select FromIncCode from CommunicateIncName where FromIncName = @p0 and FromIncCode <> @p1",
                p_communicate.FromIncName, p_communicate.FromIncCode))
            {
                m_strErrorMessage = "建设单位存在重名(" + p_communicate.FromIncName + ")";
                return true;
            }
            return false;
        }

        public static bool UpdateCommunicate(CommunicateIncName p_communicate)
        {
            // FromIncCode is the key; every other property, name included, is overwritten.
            return UpdateObject(p_communicate, "CommunicateIncName", new string[] { "FromIncCode" });
        }

        public static bool GetAllCommunicates(out DataTable p_table)
        {
            return GetDataTable(out p_table, "select * from CommunicateIncName");
        }

        public static bool WriteAllCommunicatesToLocal(DataTable p_table)
        {
            return WriteTableToLocal(p_table, "CommunicateIncName", "");
        }
    }
}
