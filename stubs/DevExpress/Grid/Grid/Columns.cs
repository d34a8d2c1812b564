// Stand-in for DevExpress WinForms (DevExpress.XtraGrid.Columns): grid columns, bound to a field of the rows by FieldName, and their collections and sort infos.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public bool ReadOnly { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    /// <summary>
    /// A column shows the field FieldName of the rows. VisibleIndex is its place among the visible
    /// columns (-1 hidden); within a view, setting it moves the column there and renumbers the
    /// others, and Visible = true appends a hidden column. SortOrder and Group() sort the view's rows
    /// by this column (a grid view shows group rows for its group columns).
    /// </summary>
    public class GridColumn : Component
    {
        private string m_caption = "";
        private string m_fieldName = "";
        private int m_visibleIndex = -1;
        private int m_width = 75;
        private RepositoryItem m_columnEdit;

        /// <summary>
        /// The view whose Columns hold this column.
        /// </summary>
        public ColumnView View { get; internal set; }

        /// <summary>
        /// Made by the view for a field of its data source (see ColumnView.PopulateColumns).
        /// </summary>
        internal bool Automatic { get; set; }

        public string Name { get; set; } = "";
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public ColumnGroupInterval GroupInterval { get; set; }
        public GridSummaryItem SummaryItem { get; } = new GridSummaryItem();

        public string Caption
        {
            get { return m_caption; }
            set { m_caption = value ?? ""; Changed(); }
        }

        public string FieldName
        {
            get { return m_fieldName; }
            set { m_fieldName = value ?? ""; Changed(); }
        }

        public RepositoryItem ColumnEdit
        {
            get { return m_columnEdit; }
            set { m_columnEdit = value; Changed(); }
        }

        public int Width
        {
            get { return m_width; }
            set { m_width = value; Changed(); }
        }

        /// <summary>
        /// The type of the field in the view's rows (object while the view has no rows to tell).
        /// </summary>
        public Type ColumnType
        {
            get { return (View == null ? null : DataAccess.GetFieldType(View.List, FieldName)) ?? typeof(object); }
        }

        public bool Visible
        {
            get { return m_visibleIndex >= 0; }
            set
            {
                if (value != Visible)
                {
                    VisibleIndex = value ? (View == null ? int.MaxValue : View.VisibleColumns.Count) : -1;
                }
            }
        }

        public int VisibleIndex
        {
            get { return m_visibleIndex; }
            set
            {
                if (View == null)
                {
                    m_visibleIndex = value;
                    return;
                }
                List<GridColumn> visible = View.VisibleColumns.Where(c => c != this).ToList();
                if (value >= 0)
                {
                    visible.Insert(Math.Min(value, visible.Count), this);
                }
                else
                {
                    m_visibleIndex = -1;
                }
                for (int i = 0; i < visible.Count; i++)
                {
                    visible[i].m_visibleIndex = i;
                }
                Changed();
            }
        }

        public ColumnSortOrder SortOrder
        {
            get
            {
                GridColumnSortInfo info = View?.SortInfo[this];
                return info == null ? ColumnSortOrder.None : info.SortOrder;
            }
            set
            {
                if (View != null)
                {
                    View.SortInfo.SetOrder(this, value);
                }
            }
        }

        public int GroupIndex
        {
            get
            {
                int index = View == null ? -1 : View.SortInfo.IndexOf(View.SortInfo[this]);
                return index >= 0 && index < View.SortInfo.GroupCount ? index : -1;
            }
        }

        /// <summary>
        /// Groups the view's rows by this column (they are sorted by it ahead of the other sort columns).
        /// </summary>
        public void Group()
        {
            if (View != null && GroupIndex < 0)
            {
                View.SortInfo.AddGroup(this);
            }
        }

        public void UnGroup()
        {
            if (View != null && GroupIndex >= 0)
            {
                View.SortInfo.RemoveGroup(this);
            }
        }

        internal void SetVisibleIndex(int index)
        {
            m_visibleIndex = index;
        }

        private void Changed()
        {
            View?.OnColumnsChanged();
        }
    }

    /// <summary>
    /// The columns of a view; a column added to it belongs to that view.
    /// </summary>
    public class GridColumnCollection : DxCollection<GridColumn>
    {
        private readonly ColumnView m_view;

        internal GridColumnCollection(ColumnView view)
        {
            m_view = view;
        }

        public GridColumn this[string fieldName]
        {
            get { return this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)); }
        }

        /// <summary>
        /// A column of the view's own replaces the columns the view made for the data source's fields.
        /// </summary>
        protected override void InsertItem(int index, GridColumn item)
        {
            item.View = m_view;
            for (int i = Count - 1; i >= 0 && !item.Automatic; i--)
            {
                if (this[i].Automatic)
                {
                    Items.RemoveAt(i);
                }
            }
            base.InsertItem(Math.Min(index, Count), item);
        }

        protected override void OnChanged()
        {
            base.OnChanged();
            m_view.OnColumnsChanged();
        }
    }

    public class GridColumnReadOnlyCollection : System.Collections.ObjectModel.ReadOnlyCollection<GridColumn>
    {
        internal GridColumnReadOnlyCollection(IList<GridColumn> columns)
            : base(columns)
        {
        }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; internal set; }
    }

    /// <summary>
    /// The sort columns of a view, the first GroupCount of which are its group columns; every
    /// change sorts the view's rows again.
    /// </summary>
    public class GridColumnSortInfoCollection : DxCollection<GridColumnSortInfo>
    {
        private readonly ColumnView m_view;
        private int m_groupCount;

        internal GridColumnSortInfoCollection(ColumnView view)
        {
            m_view = view;
        }

        public GridColumnSortInfo this[GridColumn column]
        {
            get { return this.FirstOrDefault(info => info.Column == column); }
        }

        public int GroupCount
        {
            get { return Math.Min(m_groupCount, Count); }
            set { m_groupCount = Math.Max(0, value); m_view.OnSortChanged(); }
        }

        public GridColumnSortInfo Add(GridColumn column, ColumnSortOrder sortOrder)
        {
            GridColumnSortInfo info = new GridColumnSortInfo(column, sortOrder);
            Add(info);
            return info;
        }

        public void ClearSorting()
        {
            for (int i = Count - 1; i >= GroupCount; i--)
            {
                RemoveAt(i);
            }
        }

        internal void SetOrder(GridColumn column, ColumnSortOrder order)
        {
            GridColumnSortInfo info = this[column];
            if (order == ColumnSortOrder.None)
            {
                if (info != null && IndexOf(info) >= GroupCount)
                {
                    Remove(info);
                }
            }
            else if (info == null)
            {
                Add(column, order);
            }
            else
            {
                info.SortOrder = order;
                OnChanged();
            }
        }

        internal void AddGroup(GridColumn column)
        {
            GridColumnSortInfo info = this[column];
            if (info != null)
            {
                Items.Remove(info);
            }
            Items.Insert(GroupCount, info ?? new GridColumnSortInfo(column, ColumnSortOrder.Ascending));
            m_groupCount = GroupCount + 1;
            OnChanged();
        }

        internal void RemoveGroup(GridColumn column)
        {
            Items.Remove(this[column]);
            m_groupCount--;
            OnChanged();
        }

        internal void ClearGrouping()
        {
            for (int i = GroupCount - 1; i >= 0; i--)
            {
                Items.RemoveAt(i);
            }
            m_groupCount = 0;
            OnChanged();
        }

        protected override void OnChanged()
        {
            base.OnChanged();
            m_view.OnSortChanged();
        }
    }
}
