// Stand-in for DevExpress WinForms (DevExpress.XtraGrid.Views.Grid.ViewInfo): what lies under a point of a grid view, and the infos its row indicator and group rows are drawn from.
using System.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Empty, EmptyRow, Column, IndicatorColumn, Row, RowCell, RowEdge, RowIndicator }

    public class GridHitInfo
    {
        public Point HitPoint { get; internal set; }
        public GridHitTest HitTest { get; internal set; } = GridHitTest.None;
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }

        /// <summary>
        /// Whether the point is on a row (a cell, the row's indicator or its edge).
        /// </summary>
        public bool InRow
        {
            get
            {
                return (HitTest == GridHitTest.Row || HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator || HitTest == GridHitTest.RowEdge)
                    && RowHandle != GridControl.InvalidRowHandle;
            }
        }
    }

    public class IndicatorObjectInfoArgs : ObjectInfoArgs
    {
        public string DisplayText { get; set; }

        public bool IsRowIndicator
        {
            get { return true; }
        }
    }

    /// <summary>
    /// A group row's info, handed to CustomDrawGroupRow: the group's value and the text the row shows.
    /// </summary>
    public class GridGroupRowInfo : ObjectInfoArgs
    {
        public object EditValue { get; set; }
        public string GroupText { get; set; }
    }
}
