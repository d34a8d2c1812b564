/*
 * Manages CommGroup rows through the CommonDBOP helpers. Duplicate-name checks and the delete
 * check are separate calls that the caller runs before InsertComGroup, UpdateComGroup or
 * DeleteComGroup, none of which checks anything itself. GetAllCommGroup and
 * WriteAllCommGroupToLocal copy the whole table to the local database.
 */
using System.Collections;
using System.Data;
using ElnoTro.TBBase;

namespace TeleBudget.TBDictDBOP
{
    /// <summary>
    /// 集团公司 CommGroup
    /// </summary>
    public class CommGroupDBOP : CommonDBOP
    {
        public static bool GetAllGroup(out ArrayList p_arrGroups)
        {
            return GetEntitys(typeof(CommGroup), out p_arrGroups, "select * from CommGroup order by CommGroupID");
        }

        public static bool GetGroupByID(string p_strID, out CommGroup p_group)
        {
            p_group = new CommGroup();
            // Null is returned on a miss or on a query failure; ErrorMessage tells the two apart.
            if (!GetEntity(p_group, "select * from CommGroup where CommGroupID = @p0", p_strID))
            {
                p_group = null;
                return false;
            }
            return true;
        }

        /// <summary>
        /// 全称已存在时返回true
        /// </summary>
        public static bool CanInsertGroup(string p_strFullName)
        {
            // Compares the full name only. Returns true when a conflict exists.
            if (Exists("select CommGroupID from CommGroup where CommGroupFName = @p0", p_strFullName))
            {
                m_strErrorMessage = "集团公司存在重名(" + p_strFullName + ")";
                return true;
            }
            return false;
        }

        /// <summary>
        /// 其他集团公司已用此全称时返回true
        /// </summary>
        public static bool CanUpdateComGroup(CommGroup p_group)
        {
            // The CommGroupID exclusion lets a group keep its own full name when updated.
            if (Exists("select CommGroupID from CommGroup where CommGroupFName = @p0 and CommGroupID <> @p1", p_group.CommGroupFName, p_group.CommGroupID))
            {
                m_strErrorMessage = "集团公司存在重名(" + p_group.CommGroupFName + ")";
                return true;
            }
            return false;
        }

        public static bool InsertComGroup(CommGroup p_group)
        {
            return InsertObject(p_group, "CommGroup");
        }

        public static bool UpdateComGroup(CommGroup p_group)
        {
            return UpdateObject(p_group, "CommGroup", new string[] { "CommGroupID" });
        }

        /// <summary>
        /// 没有建设单位属于该集团公司时可删除（返回true）
        /// </summary>
        public static bool CanDeleteComGroup(string p_strID)
        {
            // Blocks deletion while any CommunicateIncName row refers to the group; a failed query
            // counts as no reference.
            if (Exists("select FromIncCode from CommunicateIncName where CommGroupID = @p0", p_strID))
            {
                m_strErrorMessage = "集团公司下还有建设单位，不能删除";
                return false;
            }
            return true;
        }

        public static bool DeleteComGroup(string p_strID)
        {
            return ExecuteSQL("delete from CommGroup where CommGroupID = @p0", p_strID);
        }

        public static bool GetAllCommGroup(out DataTable p_table)
        {
            return GetDataTable(out p_table, "select * from CommGroup");
        }

        public static bool WriteAllCommGroupToLocal(DataTable p_table)
        {
            return WriteTableToLocal(p_table, "CommGroup", "");
        }
    }
}
