// Stand-in for DevExpress WinForms (DevExpress.XtraGrid.Views.Base): the view bases, which read the rows of the grid's DataSource and filter and sort them, and the views' event arguments.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    /// <summary>
    /// A view of a grid control: the grid's main view draws the rows into the grid's table.
    /// </summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        private int m_initCount;

        public GridControl GridControl { get; set; }
        public string Name { get; set; } = "";

        public object DataSource
        {
            get { return GridControl?.DataSource; }
        }

        /// <summary>
        /// Whether this view is its grid control's main view (the one that draws).
        /// </summary>
        internal bool IsAttached
        {
            get { return GridControl != null && GridControl.MainView == this; }
        }

        internal bool IsInitializing
        {
            get { return m_initCount > 0; }
        }

        /// <summary>
        /// Copies the selected rows to the clipboard as text (Ctrl+C in the grid calls it).
        /// </summary>
        public virtual void CopyToClipboard()
        {
        }

        public void BeginInit()
        {
            m_initCount++;
        }

        public void EndInit()
        {
            if (--m_initCount == 0)
            {
                OnEndInit();
            }
        }

        internal abstract void Attach();

        internal abstract void Detach();

        internal abstract void OnDataSourceChanged();

        internal abstract void OnLayoutChanged();

        internal abstract void OnEndInit();
    }

    /// <summary>
    /// The rows of the data source in view order: a row handle 0..RowCount-1 is the position of a
    /// row that passes ActiveFilterString, after sorting by SortInfo (stable, so unsorted rows keep
    /// the data source's order).
    /// </summary>
    public abstract class ColumnView : BaseView
    {
        private IList m_list;
        private IBindingList m_bindingList;
        private List<int> m_rows = new List<int>();
        private string m_filterString = "";
        private FilterCriteria m_filter;
        private bool m_filterEnabled = true;
        private bool m_building;
        private int m_sortLock;

        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
        }

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }

        public abstract BaseEdit ActiveEditor { get; }

        public abstract GridColumn FocusedColumn { get; set; }

        public virtual int RowCount
        {
            get { return m_rows.Count; }
        }

        public GridColumnReadOnlyCollection VisibleColumns
        {
            get
            {
                return new GridColumnReadOnlyCollection(Columns.Where(c => c.VisibleIndex >= 0)
                    .Select((c, i) => new { c, i }).OrderBy(x => x.c.VisibleIndex).ThenBy(x => x.i).Select(x => x.c).ToList());
            }
        }

        public GridColumnReadOnlyCollection SortedColumns
        {
            get { return new GridColumnReadOnlyCollection(SortInfo.Select(info => info.Column).ToList()); }
        }

        public string ActiveFilterString
        {
            get { return m_filterString; }
            set
            {
                m_filterString = value ?? "";
                m_filter = m_filterString.Trim() == "" ? null : new FilterCriteria(m_filterString);
                RefreshRows();
            }
        }

        public bool ActiveFilterEnabled
        {
            get { return m_filterEnabled; }
            set { m_filterEnabled = value; RefreshRows(); }
        }

        /// <summary>
        /// The list behind DataSource (a DataTable's default view, or the list itself).
        /// </summary>
        internal IList List
        {
            get { return m_list; }
        }

        public void BeginSort()
        {
            m_sortLock++;
        }

        public void EndSort()
        {
            if (--m_sortLock == 0)
            {
                OnSortChanged();
            }
        }

        public void ClearSorting()
        {
            SortInfo.ClearSorting();
        }

        public GridColumn GetVisibleColumn(int index)
        {
            GridColumnReadOnlyCollection visible = VisibleColumns;
            return index >= 0 && index < visible.Count ? visible[index] : null;
        }

        /// <summary>
        /// The data source row at rowHandle (a DataRowView for tables), or null.
        /// </summary>
        public object GetRow(int rowHandle)
        {
            int index = GetDataSourceRowIndex(rowHandle);
            return index >= 0 ? m_list[index] : null;
        }

        public int GetDataSourceRowIndex(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < m_rows.Count && m_list != null && m_rows[rowHandle] < m_list.Count ? m_rows[rowHandle] : -1;
        }

        /// <summary>
        /// The handle of the data source row at dataSourceIndex; InvalidRowHandle when the filter hides it.
        /// </summary>
        public int GetRowHandle(int dataSourceIndex)
        {
            int handle = m_rows.IndexOf(dataSourceIndex);
            return handle >= 0 ? handle : GridControl.InvalidRowHandle;
        }

        /// <summary>
        /// The handle of the first row from startRowHandle on whose cell in column equals val; InvalidRowHandle when none.
        /// </summary>
        public int LocateByValue(int startRowHandle, GridColumn column, object val)
        {
            for (int i = Math.Max(startRowHandle, 0); i < m_rows.Count; i++)
            {
                if (Equals(GetRowCellValue(i, column), val))
                {
                    return i;
                }
            }
            return GridControl.InvalidRowHandle;
        }

        public System.Data.DataRow GetDataRow(int rowHandle)
        {
            return (GetRow(rowHandle) as System.Data.DataRowView)?.Row;
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            return row == null ? null : DataAccess.GetValue(row, fieldName);
        }

        /// <summary>
        /// The text the cell shows: the column's DisplayFormat when it has one, else its ColumnEdit's
        /// display text, else the value's own text.
        /// </summary>
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            return column == null ? "" : DisplayText(column, GetRowCellValue(rowHandle, column));
        }

        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            GridColumn column = Columns[fieldName];
            object value = GetRowCellValue(rowHandle, fieldName);
            return column != null ? DisplayText(column, value) : value == null || value is DBNull ? "" : value.ToString();
        }

        internal static string DisplayText(GridColumn column, object value)
        {
            if (column.DisplayFormat.FormatType != FormatType.None || column.ColumnEdit == null)
            {
                return column.DisplayFormat.GetDisplayText(value);
            }
            return column.ColumnEdit.GetDisplayText(value);
        }

        /// <summary>
        /// Reads the list behind DataSource again (and watches it when it reports its changes).
        /// </summary>
        internal void ReadList()
        {
            IList list = DataAccess.GetList(DataSource);
            if (m_bindingList != null)
            {
                m_bindingList.ListChanged -= OnListChanged;
            }
            m_list = list;
            m_bindingList = list as IBindingList;
            if (m_bindingList != null)
            {
                m_bindingList.ListChanged += OnListChanged;
            }
            BuildRows();
            PopulateColumns();
        }

        /// <summary>
        /// A view with no columns of its own shows a column for each field of the rows (field name,
        /// caption from the table column or property), as the real grid fills an empty view.
        /// </summary>
        private void PopulateColumns()
        {
            if (m_list == null || Columns.Any(c => !c.Automatic))
            {
                return;
            }
            List<KeyValuePair<string, string>> fields = DataAccess.GetFields(m_list);
            if (Columns.Select(c => c.FieldName).SequenceEqual(fields.Select(f => f.Key)))
            {
                return;
            }
            Columns.Clear();
            for (int i = 0; i < fields.Count; i++)
            {
                Columns.Add(new GridColumn { Automatic = true, Name = "col" + fields[i].Key, FieldName = fields[i].Key, Caption = fields[i].Value, VisibleIndex = i });
            }
        }

        /// <summary>
        /// Filters and sorts the rows of the list again.
        /// </summary>
        internal void BuildRows()
        {
            m_building = true;
            try
            {
                List<int> rows = new List<int>();
                int count = m_list == null ? 0 : m_list.Count;
                for (int i = 0; i < count; i++)
                {
                    object row = m_list[i];
                    if (m_filter == null || !m_filterEnabled || m_filter.Fits(field => DataAccess.GetValue(row, field)))
                    {
                        rows.Add(i);
                    }
                }
                GridColumnSortInfo[] sort = SortInfo.Where(info => info.SortOrder != ColumnSortOrder.None).ToArray();
                if (sort.Length > 0)
                {
                    Dictionary<int, object[]> keys = rows.ToDictionary(i => i, i => sort.Select(info => DataAccess.GetValue(m_list[i], info.Column.FieldName)).ToArray());
                    rows.Sort((a, b) =>
                    {
                        for (int k = 0; k < sort.Length; k++)
                        {
                            int result = CompareValues(keys[a][k], keys[b][k]);
                            if (result != 0)
                            {
                                return sort[k].SortOrder == ColumnSortOrder.Descending ? -result : result;
                            }
                        }
                        return a.CompareTo(b);
                    });
                }
                m_rows = rows;
                OnRowsBuilt();
            }
            finally
            {
                m_building = false;
            }
        }

        /// <summary>
        /// The rows were filtered and sorted again.
        /// </summary>
        internal virtual void OnRowsBuilt()
        {
        }

        internal virtual void OnColumnsChanged()
        {
            GridColumnReadOnlyCollection visible = VisibleColumns;
            for (int i = 0; i < visible.Count; i++)
            {
                visible[i].SetVisibleIndex(i);
            }
        }

        internal void OnSortChanged()
        {
            if (m_sortLock == 0)
            {
                if (!IsInitializing)
                {
                    OnStartSorting();
                }
                RefreshRows();
                if (!IsInitializing)
                {
                    OnEndSorting();
                }
            }
        }

        /// <summary>
        /// Rebuilds the rows and shows them (keeping the focused row where it can).
        /// </summary>
        internal abstract void RefreshRows();

        internal abstract void OnStartSorting();

        internal abstract void OnEndSorting();

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (!m_building && e.ListChangedType != ListChangedType.PropertyDescriptorAdded
                && e.ListChangedType != ListChangedType.PropertyDescriptorChanged && e.ListChangedType != ListChangedType.PropertyDescriptorDeleted)
            {
                RefreshRows();
            }
        }

        private static int CompareValues(object a, object b)
        {
            bool aNull = a == null || a is DBNull, bNull = b == null || b is DBNull;
            if (aNull || bNull)
            {
                return aNull == bNull ? 0 : aNull ? -1 : 1;
            }
            if (a.GetType() == b.GetType() && a is IComparable)
            {
                return ((IComparable)a).CompareTo(b);
            }
            if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
            {
                try
                {
                    return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
                }
                catch (Exception ex) when (ex is InvalidCastException || ex is OverflowException || ex is FormatException)
                {
                }
            }
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    /// <summary>
    /// Raised for each cell the grid draws: handlers may change DisplayText and the Appearance colours.
    /// </summary>
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cellValue, string displayText, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Column = column;
            CellValue = cellValue;
            DisplayText = displayText;
            Appearance = appearance;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public AppearanceObject Appearance { get; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class RowObjectCustomDrawEventArgs : EventArgs
    {
        public RowObjectCustomDrawEventArgs(ObjectInfoArgs info)
        {
            Info = info;
        }

        public ObjectInfoArgs Info { get; }
    }

    public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);
}
