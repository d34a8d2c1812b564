/*
 * Holds part of XUtlTable4Base: a current page name, two counters shared by every instance, a
 * nested holder for a group id, and an enum of three right-click menu kinds. Three comparers then
 * order EntityEmGroup or EntityEmItem objects numerically, converting GroupId or EmId to int
 * before comparing.
 */
using System;
using System.Drawing.Drawing2D;
using System.Collections;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using ElnoTro.TBBase;

namespace ElnoTro.TBTables
{
    /// <summary>
    /// UtlTable 表生成工具
    /// </summary>
    public partial class XUtlTable4Base : DevExpress.XtraEditors.XtraUserControl
    {
        private string m_strCurOpenPageName = "默认页";
        /// <summary>
        /// Being static, this counter and m_iCurEmNo are shared by all instances in the process
        /// rather than kept per control; m_iCurEmNo starts at 1.
        /// </summary>
        private static int m_iPasteCount = 0;
        private static int m_iCurEmNo = 1;

        /// <summary>
        /// 计算中心要素
        /// </summary>
        private class CaculateBase
        {
            private string _GroupID;

            /// <summary>
            /// 计算要素的组
            /// </summary>
            public string GroupID
            {
                get
                {
                    return _GroupID;
                }
                set
                {
                    _GroupID = value;
                }
            }
        }

        /// <summary>
        /// 右键菜单类型
        /// </summary>
        private enum ENUM_RightMenu_Type
        {
            /// <summary>
            /// 当前运行单元
            /// </summary>
            EmItem = 0,

            /// <summary>
            /// 费用单元
            /// </summary>
            EmFee=1,

            /// <summary>
            /// 插入运行单元
            /// </summary>
            EmNo=2
        };
    }

    /// <summary>
    /// 自定义比较器
    /// </summary>
    public class MyIComparer : IComparer
    {
        #region IComparer 成员

        /// <summary>
        /// Returns 1, 0 or -1 from the integer values, so ids "10" and "9" give 1 and sort 9 before
        /// 10, unlike a string comparison.
        /// </summary>
        public int Compare(object x, object y)
        {
            // Either argument must be an EntityEmGroup or the cast throws; a null argument fails
            // on the member access, and an id that cannot convert to int throws.
            int v1 = Convert.ToInt32(((EntityEmGroup)x).GroupId);
            int v2 = Convert.ToInt32(((EntityEmGroup)y).GroupId);

            if (v1 > v2)
                return 1;
            if (v1 == v2)
                return 0;
            if (v1 < v2)
                return -1;
            return 0;
        }

        #endregion
    }
    
    /// <summary>
    /// 自定义排序器
    /// </summary>
    public class MyEmItemIComparer : IComparer
    {
        #region IComparer 成员

        public int Compare(object x, object y)
        {
            // Same numeric ordering as MyIComparer, but for EntityEmItem keyed on GroupId, so
            // items of the same group compare as equal.
            int v1 = Convert.ToInt32(((EntityEmItem)x).GroupId);
            int v2 = Convert.ToInt32(((EntityEmItem)y).GroupId);

            if (v1 > v2)
                return 1;
            if (v1 == v2)
                return 0;
            if (v1 < v2)
                return -1;
            return 0;
        }

        #endregion
    }


    /// <summary>
    /// 自定义排序器
    /// </summary>
    public class MyEmItemIDIComparer : IComparer
    {
        #region IComparer 成员

        public int Compare(object x, object y)
        {
            // Orders items by EmId instead, so items sort by their own id regardless of group.
            int v1 = Convert.ToInt32(((EntityEmItem)x).EmId);
            int v2 = Convert.ToInt32(((EntityEmItem)y).EmId);

            if (v1 > v2)
                return 1;
            if (v1 == v2)
                return 0;
            if (v1 < v2)
                return -1;
            return 0;
        }

        #endregion
    }
}
