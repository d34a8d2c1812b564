// Stand-in for DevExpress WinForms (DevExpress.XtraGrid.Views.Grid): the grid view with focused row, selection, in-place editing, drawing and export, its options and event arguments.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Export;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum NewItemRowPosition { None, Top, Bottom }

    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class GridOptionsBehavior
    {
        public bool AutoExpandAllGroups { get; set; }
        public bool Editable { get; set; } = true;
        public EditorShowMode EditorShowMode { get; set; } = EditorShowMode.Default;
    }

    public class GridOptionsCustomization
    {
        /// <summary>
        /// Nothing here reads this, and GridTable turns off AllowUserToOrderColumns, so headers
        /// cannot be dragged to new places even while this is true. In DevExpress, true lets the
        /// user move columns by dragging their headers.
        /// </summary>
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        /// <summary>
        /// Only stored. No filter buttons or filter row appear in the headers, whereas in
        /// DevExpress this flag shows a filter button in each column header when true.
        /// </summary>
        public bool AllowFilter { get; set; } = true;
        /// <summary>
        /// Only stored. Grouping happens only from code through SortInfo and GroupCount, because
        /// this view shows no group panel to drag headers into.
        /// </summary>
        public bool AllowGroup { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class GridOptionsDetail
    {
        public bool AllowZoomDetail { get; set; } = true;
        public bool EnableMasterViewMode { get; set; } = true;
    }

    public class GridOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
    }

    public class GridOptionsNavigation
    {
        public bool AutoFocusNewRow { get; set; }
        /// <summary>
        /// OnDialogKey never reads this, so Enter does not move the focus even when it is true. In
        /// DevExpress, true makes Enter move the focus to the next cell.
        /// </summary>
        public bool EnterMoveNextColumn { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        /// <summary>
        /// Only stored. Selected rows are always drawn in the selection colours, whereas in
        /// DevExpress this flag draws only the focused cell of a selected row that way.
        /// </summary>
        public bool InvertSelection { get; set; }
        public bool MultiSelect { get; set; }
    }

    /// <summary>
    /// What the view shows; a change of NewItemRowPosition, ShowColumnHeaders or ShowIndicator
    /// shows at once.
    /// </summary>
    public class GridOptionsView
    {
        private readonly GridView m_view;
        private NewItemRowPosition m_newItemRowPosition;
        private bool m_showColumnHeaders = true;
        private bool m_showIndicator = true;

        internal GridOptionsView(GridView view)
        {
            m_view = view;
        }

        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowDetailButtons { get; set; } = true;
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        /// <summary>
        /// Only stored. This view draws no group panel, whereas in DevExpress true shows one above
        /// the column headers.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        /// <summary>
        /// Neither this flag nor ShowVertLines is passed to the table, so its grid lines show
        /// either way. In DevExpress, false hides the lines.
        /// </summary>
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;

        /// <summary>
        /// Top is shown like Bottom. ShowsNewItemRow is true for both and TableRow places the
        /// new-item row after the data rows, but RowCount counts it only for Bottom. In DevExpress,
        /// a Top row stands above the data rows.
        /// </summary>
        public NewItemRowPosition NewItemRowPosition
        {
            get { return m_newItemRowPosition; }
            set { m_newItemRowPosition = value; m_view.OnLayoutChanged(); }
        }

        public bool ShowColumnHeaders
        {
            get { return m_showColumnHeaders; }
            set { m_showColumnHeaders = value; m_view.OnLayoutChanged(); }
        }

        public bool ShowIndicator
        {
            get { return m_showIndicator; }
            set { m_showIndicator = value; m_view.OnLayoutChanged(); }
        }
    }

    /// <summary>
    /// An item of a column's filter drop-down (this grid shows no filter drop-downs).
    /// </summary>
    public class FilterItem
    {
        public FilterItem(string text, object value)
        {
            Text = text;
            Value = value;
        }

        public string Text { get; }
        public object Value { get; }
    }

    public class FilterPopupListBoxEventArgs : EventArgs
    {
        public FilterPopupListBoxEventArgs(GridColumn column, RepositoryItemComboBox comboBox)
        {
            Column = column;
            ComboBox = comboBox;
        }

        public GridColumn Column { get; }
        public RepositoryItemComboBox ComboBox { get; }
    }

    public delegate void FilterPopupListBoxEventHandler(object sender, FilterPopupListBoxEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Column = column;
            Appearance = appearance;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowIndicatorCustomDrawEventArgs : RowObjectCustomDrawEventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle, IndicatorObjectInfoArgs info)
            : base(info)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }

        public new IndicatorObjectInfoArgs Info
        {
            get { return (IndicatorObjectInfoArgs)base.Info; }
        }
    }

    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    /// <summary>
    /// The rows of the data source in a table: row handles 0..DataRowCount-1 are the data rows in view
    /// order, GridControl.NewItemRowHandle the empty row below them (NewItemRowPosition Bottom), which
    /// RowCount counts as well, as DevExpress does.
    /// Focus and selection follow the mouse and keys or code; in MultiSelect mode a focus change
    /// selects the newly focused row alone, SelectRow adds rows. Editing: ShowEditor (raises
    /// ShowingEditor, which may cancel) opens the focused column's ColumnEdit (a text editor when
    /// it has none) on the focused cell; PostEditor raises ValidatingEditor and, when valid, writes
    /// the editor's value to the row and raises CellValueChanged (still with ActiveEditor set);
    /// CloseEditor posts and hides, HideEditor drops the edit. A value typed into the new-item row
    /// is not written anywhere: CellValueChanged reports it for the code to add the row.
    /// With group columns (Group(), GroupCount and SortInfo) a group row, handle -1, -2, ... from the
    /// top, stands above each run of rows that share the group columns' values; group rows show
    /// expanded and take focus and selection, and GetFocusedValue on one gives its value.
    /// </summary>
    public class GridView : ColumnView
    {
        private readonly HashSet<object> m_selected = new HashSet<object>(ReferenceComparer.Instance);
        private int m_focusedHandle = GridControl.InvalidRowHandle;
        private object m_focusedRow;
        private GridColumn m_focusedColumn;
        private InplaceEditor m_editor;
        private int m_editorHandle;
        private GridColumn m_editorColumn;
        private RepositoryItemTextEdit m_defaultEdit;
        private bool m_posting;
        private bool m_syncing;
        private int m_updateCount;
        private int m_lastRowCount;
        private int m_indicatorWidth = -1;
        private int m_columnPanelRowHeight = -1;
        private ErrorProvider m_errorProvider;
        private bool m_mouseDownOnFocusedCell;
        private readonly List<int> m_display = new List<int>();
        private readonly List<GroupRow> m_groupRows = new List<GroupRow>();

        public GridView()
        {
            OptionsView = new GridOptionsView(this);
        }

        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; }
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;

        public event CellValueChangedEventHandler CellValueChanged;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event RowCellStyleEventHandler RowCellStyle;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event SelectionChangedEventHandler SelectionChanged;
        /// <summary>
        /// No code here raises this event, because this view opens no filter drop-down. In
        /// DevExpress it is raised before a column's filter list shows.
        /// </summary>
        public event FilterPopupListBoxEventHandler ShowFilterPopupListBox;
        public event CancelEventHandler ShowingEditor;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event EventHandler StartSorting;
        public event EventHandler EndSorting;
        public event EventHandler RowCountChanged;
        public event EventHandler DoubleClick;
        public event EventHandler GotFocus;
        public event KeyEventHandler KeyDown;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseMove;
        public event MouseEventHandler MouseUp;

        /// <summary>
        /// Raised for each group row drawn, with a GridGroupRowInfo: the GroupText a handler sets is shown.
        /// </summary>
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;

        public int IndicatorWidth
        {
            get { return m_indicatorWidth; }
            set { m_indicatorWidth = value; OnLayoutChanged(); }
        }

        public int ColumnPanelRowHeight
        {
            get { return m_columnPanelRowHeight; }
            set { m_columnPanelRowHeight = value; OnLayoutChanged(); }
        }

        public int GroupCount
        {
            get { return SortInfo.GroupCount; }
            set { SortInfo.GroupCount = value; }
        }

        public int DataRowCount
        {
            get { return base.RowCount; }
        }

        public override int RowCount
        {
            get { return DataRowCount + (OptionsView.NewItemRowPosition == NewItemRowPosition.Bottom ? 1 : 0); }
        }

        public override BaseEdit ActiveEditor
        {
            get { return m_editor?.Editor; }
        }

        /// <summary>
        /// The focused column; the first visible column until one is focused.
        /// </summary>
        public override GridColumn FocusedColumn
        {
            get
            {
                if (m_focusedColumn != null && m_focusedColumn.Visible && Columns.Contains(m_focusedColumn))
                {
                    return m_focusedColumn;
                }
                return GetVisibleColumn(0);
            }
            set
            {
                if (value == m_focusedColumn || !CloseEditorForMove())
                {
                    return;
                }
                m_focusedColumn = value;
                ShowFocus();
            }
        }

        /// <summary>
        /// The focused row: a data row handle, NewItemRowHandle, or InvalidRowHandle when there is
        /// none. A handle past the last row focuses the last row.
        /// </summary>
        public int FocusedRowHandle
        {
            get { return m_focusedHandle; }
            set { SetFocusedRow(value, true); }
        }

        public bool IsFocusedView
        {
            get { return IsAttached && GridControl.ContainsFocus; }
        }

        public bool IsLastRow
        {
            get { return DataRowCount > 0 && m_focusedHandle == DataRowCount - 1; }
        }

        public int SelectedRowsCount
        {
            get { return GetSelectedRows().Length; }
        }

        private bool ShowsNewItemRow
        {
            get { return OptionsView.NewItemRowPosition != NewItemRowPosition.None; }
        }

        public bool IsNewItemRow(int rowHandle)
        {
            return rowHandle == GridControl.NewItemRowHandle;
        }

        public bool IsValidRowHandle(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < DataRowCount || IsNewItemRow(rowHandle) && ShowsNewItemRow;
        }

        public object GetFocusedRow()
        {
            return GetRow(m_focusedHandle);
        }

        public object GetFocusedValue()
        {
            return IsGroupRow(m_focusedHandle) ? m_groupRows[-1 - m_focusedHandle].Value : GetRowCellValue(m_focusedHandle, FocusedColumn);
        }

        private bool IsGroupRow(int rowHandle)
        {
            return rowHandle < 0 && rowHandle >= -m_groupRows.Count;
        }

        public void SetFocusedValue(object value)
        {
            SetRowCellValue(m_focusedHandle, FocusedColumn, value);
        }

        public void SetFocusedRowCellValue(GridColumn column, object value)
        {
            SetRowCellValue(m_focusedHandle, column, value);
        }

        /// <summary>
        /// Writes value (converted to the field's type) to the row and raises CellValueChanged.
        /// </summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null)
            {
                return;
            }
            object row = GetRow(rowHandle);
            if (row != null)
            {
                DataAccess.SetValue(row, column.FieldName, value);
            }
            else if (!IsNewItemRow(rowHandle))
            {
                return;
            }
            InvalidateTable();
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        #region Selection

        public int[] GetSelectedRows()
        {
            if (!OptionsSelection.MultiSelect)
            {
                return m_focusedHandle >= 0 && m_focusedHandle < DataRowCount || IsGroupRow(m_focusedHandle) ? new[] { m_focusedHandle } : new int[0];
            }
            List<int> handles = new List<int>();
            foreach (int handle in m_display)
            {
                if (m_selected.Contains(Key(handle)))
                {
                    handles.Add(handle);
                }
            }
            return handles.ToArray();
        }

        public bool IsRowSelected(int rowHandle)
        {
            if (!OptionsSelection.MultiSelect)
            {
                return rowHandle == m_focusedHandle && (rowHandle >= 0 && rowHandle < DataRowCount || IsGroupRow(rowHandle));
            }
            object key = Key(rowHandle);
            return key != null && m_selected.Contains(key);
        }

        /// <summary>
        /// Adds the row to the selection (MultiSelect mode; otherwise the focused row is the selection).
        /// </summary>
        public virtual void SelectRow(int rowHandle)
        {
            object key = Key(rowHandle);
            if (OptionsSelection.MultiSelect && key != null && m_selected.Add(key))
            {
                OnSelectionChanged();
            }
        }

        public void UnselectRow(int rowHandle)
        {
            object key = Key(rowHandle);
            if (key != null && m_selected.Remove(key))
            {
                OnSelectionChanged();
            }
        }

        public void SelectAll()
        {
            if (!OptionsSelection.MultiSelect)
            {
                return;
            }
            for (int i = 0; i < DataRowCount; i++)
            {
                m_selected.Add(Key(i));
            }
            OnSelectionChanged();
        }

        public void ClearSelection()
        {
            if (m_selected.Count > 0)
            {
                m_selected.Clear();
                OnSelectionChanged();
            }
        }

        public void DeleteRow(int rowHandle)
        {
            DeleteRows(new[] { rowHandle });
        }

        public void DeleteSelectedRows()
        {
            DeleteRows(GetSelectedRows());
        }

        /// <summary>
        /// Removes the rows from the data source (table rows are deleted) and shows the rest.
        /// </summary>
        private void DeleteRows(int[] rowHandles)
        {
            if (m_editor != null)
            {
                HideEditor();
            }
            List<object> rows = rowHandles.Select(h => GetRow(h)).Where(r => r != null).ToList();
            if (rows.Count == 0)
            {
                return;
            }
            BeginUpdate();
            try
            {
                foreach (object row in rows)
                {
                    System.Data.DataRowView rowView = row as System.Data.DataRowView;
                    if (rowView != null)
                    {
                        rowView.Delete();
                    }
                    else
                    {
                        List.Remove(row);
                    }
                    m_selected.Remove(KeyOf(row));
                    if (ReferenceEquals(KeyOf(row), KeyOf(m_focusedRow)))
                    {
                        m_focusedRow = null;
                    }
                }
            }
            finally
            {
                EndUpdate();
            }
        }

        private object Key(int rowHandle)
        {
            return IsGroupRow(rowHandle) ? m_groupRows[-1 - rowHandle] : KeyOf(GetRow(rowHandle));
        }

        /// <summary>
        /// What identifies a row over refreshes: the DataRow of a table row, else the row itself.
        /// </summary>
        private static object KeyOf(object row)
        {
            System.Data.DataRowView rowView = row as System.Data.DataRowView;
            return rowView != null ? rowView.Row : row;
        }

        private void OnSelectionChanged()
        {
            InvalidateTable();
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
        }

        #endregion

        #region Rows

        public void RefreshData()
        {
            RefreshRows();
        }

        public void LayoutChanged()
        {
            RefreshRows();
        }

        public void BeginUpdate()
        {
            m_updateCount++;
        }

        public void EndUpdate()
        {
            if (--m_updateCount == 0)
            {
                RefreshRows();
            }
        }

        public void ClearGrouping()
        {
            SortInfo.ClearGrouping();
        }

        /// <summary>
        /// Group rows always show their rows, so there is nothing to expand.
        /// </summary>
        public void ExpandAllGroups()
        {
        }

        /// <summary>
        /// A group row above each run of rows that share the values of the group columns down to its level.
        /// </summary>
        internal override void OnRowsBuilt()
        {
            m_groupRows.Clear();
            m_display.Clear();
            GridColumn[] groups = SortInfo.Take(SortInfo.GroupCount).Select(info => info.Column).ToArray();
            object[] previous = null;
            for (int i = 0; i < DataRowCount; i++)
            {
                object[] values = groups.Select(column => GetRowCellValue(i, column)).ToArray();
                int level = 0;
                while (previous != null && level < groups.Length && Equals(values[level], previous[level]))
                {
                    level++;
                }
                for (int k = level; k < groups.Length; k++)
                {
                    m_groupRows.Add(new GroupRow { Level = k, Column = groups[k], Value = values[k] });
                    m_display.Add(-m_groupRows.Count);
                }
                m_display.Add(i);
                previous = values;
            }
        }

        internal override void Attach()
        {
            GridTable table = GridControl.Table;
            table.CellValueNeeded += OnCellValueNeeded;
            table.CellFormatting += OnCellFormatting;
            table.RowPrePaint += OnRowPrePaint;
            table.RowPostPaint += OnRowPostPaint;
            table.CurrentCellChanged += OnCurrentCellChanged;
            table.ColumnHeaderMouseClick += OnColumnHeaderMouseClick;
            table.ColumnWidthChanged += OnColumnWidthChanged;
            table.Scroll += OnScroll;
            table.MouseDown += OnTableMouseDown;
            table.MouseUp += OnTableMouseUp;
            table.MouseMove += OnTableMouseMove;
            table.DoubleClick += OnTableDoubleClick;
            table.KeyDown += OnTableKeyDown;
            table.KeyPress += OnTableKeyPress;
            table.Enter += OnTableEnter;
            table.DialogKey = OnDialogKey;
        }

        internal override void Detach()
        {
            if (m_editor != null)
            {
                HideEditor();
            }
            GridTable table = GridControl.Table;
            table.CellValueNeeded -= OnCellValueNeeded;
            table.CellFormatting -= OnCellFormatting;
            table.RowPrePaint -= OnRowPrePaint;
            table.RowPostPaint -= OnRowPostPaint;
            table.CurrentCellChanged -= OnCurrentCellChanged;
            table.ColumnHeaderMouseClick -= OnColumnHeaderMouseClick;
            table.ColumnWidthChanged -= OnColumnWidthChanged;
            table.Scroll -= OnScroll;
            table.MouseDown -= OnTableMouseDown;
            table.MouseUp -= OnTableMouseUp;
            table.MouseMove -= OnTableMouseMove;
            table.DoubleClick -= OnTableDoubleClick;
            table.KeyDown -= OnTableKeyDown;
            table.KeyPress -= OnTableKeyPress;
            table.Enter -= OnTableEnter;
            table.DialogKey = null;
        }

        /// <summary>
        /// A new data source: its rows are read, the selection is cleared and the first row focused.
        /// </summary>
        internal override void OnDataSourceChanged()
        {
            if (m_editor != null)
            {
                HideEditor();
            }
            ReadList();
            m_selected.Clear();
            int previous = m_focusedHandle;
            m_focusedHandle = DataRowCount > 0 ? 0 : GridControl.InvalidRowHandle;
            m_focusedRow = GetRow(m_focusedHandle);
            if (OptionsSelection.MultiSelect && m_focusedRow != null)
            {
                m_selected.Add(Key(m_focusedHandle));
            }
            ShowRows();
            if (previous != m_focusedHandle)
            {
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, m_focusedHandle));
            }
        }

        /// <summary>
        /// Reads and filters the rows again; the focused row stays on the same data row when that is
        /// still shown, else on the same handle (the last row at most; a focused group row that is
        /// still there stays selected).
        /// </summary>
        internal override void RefreshRows()
        {
            if (m_updateCount > 0 || IsInitializing)
            {
                return;
            }
            bool groupSelected = IsGroupRow(m_focusedHandle) && IsRowSelected(m_focusedHandle);
            if (List != DataAccess.GetList(DataSource))
            {
                ReadList();
            }
            else
            {
                BuildRows();
            }
            int previous = m_focusedHandle;
            object previousRow = m_focusedRow;
            object previousKey = KeyOf(previousRow);
            int handle = -1;
            for (int i = 0; previousKey != null && i < DataRowCount && handle < 0; i++)
            {
                if (ReferenceEquals(Key(i), previousKey))
                {
                    handle = i;
                }
            }
            if (handle < 0)
            {
                handle = previous;
                if (previous >= 0 || IsNewItemRow(previous) && !ShowsNewItemRow || previous < 0 && previous > GridControl.NewItemRowHandle && !IsGroupRow(previous))
                {
                    handle = DataRowCount == 0 ? GridControl.InvalidRowHandle : previous >= 0 ? Math.Min(previous, DataRowCount - 1) : DataRowCount - 1;
                }
            }
            m_focusedHandle = handle;
            m_focusedRow = GetRow(handle);
            HashSet<object> shown = new HashSet<object>(Enumerable.Range(0, DataRowCount).Select(Key), ReferenceComparer.Instance);
            m_selected.RemoveWhere(key => !shown.Contains(key));
            bool rowChanged = !ReferenceEquals(previousKey, KeyOf(m_focusedRow));
            if (OptionsSelection.MultiSelect && m_selected.Count == 0 && m_focusedRow != null && rowChanged)
            {
                m_selected.Add(Key(m_focusedHandle));
            }
            if (OptionsSelection.MultiSelect && groupSelected && IsGroupRow(m_focusedHandle))
            {
                m_selected.Add(Key(m_focusedHandle));
            }
            ShowRows();
            if (previous != m_focusedHandle || rowChanged)
            {
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, m_focusedHandle));
            }
        }

        internal override void OnEndInit()
        {
            RefreshRows();
            OnLayoutChanged();
        }

        internal override void OnStartSorting()
        {
            StartSorting?.Invoke(this, EventArgs.Empty);
        }

        internal override void OnEndSorting()
        {
            EndSorting?.Invoke(this, EventArgs.Empty);
        }

        internal override void OnColumnsChanged()
        {
            base.OnColumnsChanged();
            OnLayoutChanged();
        }

        /// <summary>
        /// Shows the columns and options again.
        /// </summary>
        internal override void OnLayoutChanged()
        {
            if (!IsAttached || IsInitializing)
            {
                return;
            }
            GridTable table = GridControl.Table;
            m_syncing = true;
            try
            {
                List<GridColumn> visible = VisibleColumns.ToList();
                bool same = table.ColumnCount == visible.Count;
                for (int i = 0; same && i < visible.Count; i++)
                {
                    same = table.Columns[i].Tag == visible[i];
                }
                if (!same)
                {
                    table.Columns.Clear();
                    foreach (GridColumn column in visible)
                    {
                        table.Columns.Add(new DataGridViewTextBoxColumn { Tag = column, SortMode = DataGridViewColumnSortMode.Programmatic });
                    }
                }
                for (int i = 0; i < visible.Count; i++)
                {
                    DataGridViewColumn tableColumn = table.Columns[i];
                    tableColumn.HeaderText = visible[i].Caption;
                    tableColumn.Width = Math.Max(5, visible[i].Width);
                    tableColumn.HeaderCell.SortGlyphDirection = visible[i].SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending
                        : visible[i].SortOrder == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
                }
                table.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
                table.RowHeadersVisible = OptionsView.ShowIndicator;
                table.RowHeadersWidth = m_indicatorWidth > 4 ? m_indicatorWidth : 30;
                if (m_columnPanelRowHeight > 4)
                {
                    table.ColumnHeadersHeight = m_columnPanelRowHeight;
                }
            }
            finally
            {
                m_syncing = false;
            }
            ShowRows();
        }

        private void ShowRows()
        {
            if (!IsAttached || IsInitializing)
            {
                return;
            }
            GridTable table = GridControl.Table;
            m_syncing = true;
            try
            {
                if (table.ColumnCount == 0 && VisibleColumns.Count > 0)
                {
                    m_syncing = false;
                    OnLayoutChanged();
                    return;
                }
                int count = table.ColumnCount == 0 ? 0 : m_display.Count + (ShowsNewItemRow ? 1 : 0);
                if (table.RowCount != count)
                {
                    table.RowCount = count;
                }
                table.Invalidate();
            }
            finally
            {
                m_syncing = false;
            }
            ShowFocus();
            if (m_lastRowCount != RowCount)
            {
                m_lastRowCount = RowCount;
                RowCountChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void InvalidateTable()
        {
            if (IsAttached)
            {
                GridControl.Table.Invalidate();
            }
        }

        #endregion

        #region Focus

        public void Focus()
        {
            GridControl?.Focus();
        }

        /// <summary>
        /// Focuses the row; in MultiSelect mode resetSelection makes it the only selected row.
        /// </summary>
        private void SetFocusedRow(int rowHandle, bool resetSelection)
        {
            if (rowHandle >= DataRowCount && !IsNewItemRow(rowHandle))
            {
                rowHandle = DataRowCount > 0 ? DataRowCount - 1 : GridControl.InvalidRowHandle;
            }
            if (IsNewItemRow(rowHandle) && !ShowsNewItemRow)
            {
                return;
            }
            if (rowHandle == m_focusedHandle || !CloseEditorForMove())
            {
                return;
            }
            int previous = m_focusedHandle;
            m_focusedHandle = rowHandle;
            m_focusedRow = GetRow(rowHandle);
            bool selectionChanged = false;
            if (OptionsSelection.MultiSelect && Key(rowHandle) != null && resetSelection)
            {
                selectionChanged = m_selected.Count != 1 || !m_selected.Contains(Key(rowHandle));
                m_selected.Clear();
                m_selected.Add(Key(rowHandle));
            }
            ShowFocus();
            InvalidateTable();
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, rowHandle));
            if (selectionChanged)
            {
                SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
            }
        }

        /// <summary>
        /// Moves the table's current cell to the focused cell (scrolling it into view).
        /// </summary>
        private void ShowFocus()
        {
            if (!IsAttached || IsInitializing || m_syncing)
            {
                return;
            }
            int row = TableRow(m_focusedHandle);
            int column = VisibleColumns.IndexOf(FocusedColumn);
            m_syncing = true;
            try
            {
                GridControl.Table.MoveTo(Math.Max(0, column), row);
            }
            finally
            {
                m_syncing = false;
            }
        }

        private int TableRow(int rowHandle)
        {
            return IsNewItemRow(rowHandle) ? m_display.Count : m_display.IndexOf(rowHandle);
        }

        private int HandleOfTableRow(int row)
        {
            return row >= 0 && row < m_display.Count ? m_display[row] : row == m_display.Count && ShowsNewItemRow ? GridControl.NewItemRowHandle : GridControl.InvalidRowHandle;
        }

        #endregion

        #region Editing

        /// <summary>
        /// Opens the focused column's editor on the focused cell unless the view, the column or a
        /// ShowingEditor handler refuses.
        /// </summary>
        public void ShowEditor()
        {
            GridColumn column = FocusedColumn;
            if (m_editor != null || column == null || !IsValidRowHandle(m_focusedHandle))
            {
                return;
            }
            if (!OptionsBehavior.Editable || !column.OptionsColumn.AllowEdit)
            {
                return;
            }
            CancelEventArgs showing = new CancelEventArgs();
            ShowingEditor?.Invoke(this, showing);
            if (showing.Cancel)
            {
                return;
            }
            RepositoryItem item = column.ColumnEdit ?? (m_defaultEdit ?? (m_defaultEdit = new RepositoryItemTextEdit()));
            InplaceEditor editor = new InplaceEditor(item, GetRowCellValue(m_focusedHandle, column), column.OptionsColumn.ReadOnly);
            m_editor = editor;
            m_editorHandle = m_focusedHandle;
            m_editorColumn = column;
            if (IsAttached)
            {
                GridTable table = GridControl.Table;
                int tableColumn = VisibleColumns.IndexOf(column);
                int tableRow = TableRow(m_focusedHandle);
                if (tableColumn >= 0 && tableRow < table.RowCount)
                {
                    editor.Show(table, table.GetCellDisplayRectangle(tableColumn, tableRow, false), delegate
                    {
                        if (m_editor == editor)
                        {
                            CloseEditor();
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Opens the editor for a typed character: a text editor starts with that character.
        /// </summary>
        public virtual void ShowEditorByKeyPress(KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar))
            {
                return;
            }
            ShowEditor();
            TextEdit textEdit = ActiveEditor as TextEdit;
            // The type check is exact, so an editor of any other type, including one derived from
            // these three, opens without the typed character. In DevExpress, the key that opened
            // the editor is passed on to it.
            if (textEdit != null && (textEdit.GetType() == typeof(TextEdit) || textEdit.GetType() == typeof(MemoEdit) || textEdit.GetType() == typeof(ButtonEdit)))
            {
                textEdit.EditValue = e.KeyChar.ToString();
                TextBox box = textEdit.TextControl as TextBox;
                if (box != null)
                {
                    box.SelectionStart = box.TextLength;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Writes a changed editor value: ValidatingEditor may refuse it (the editor stays open and
        /// shows ErrorText); a value that does not convert to the field's type is refused too.
        /// </summary>
        public bool PostEditor()
        {
            if (m_editor == null || m_posting || !m_editor.Modified || m_editor.ReadOnly)
            {
                return true;
            }
            BaseContainerValidateEditorEventArgs validate = new BaseContainerValidateEditorEventArgs(m_editor.Editor.EditValue);
            ValidatingEditor?.Invoke(this, validate);
            object row = GetRow(m_editorHandle);
            if (validate.Valid && row != null)
            {
                Type type = DataAccess.GetFieldType(List, m_editorColumn.FieldName);
                try
                {
                    if (type != null)
                    {
                        DataAccess.ConvertTo(validate.Value, type, false);
                    }
                }
                catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException)
                {
                    validate.Valid = false;
                    validate.ErrorText = ex.Message;
                }
            }
            if (!validate.Valid)
            {
                if (m_errorProvider == null)
                {
                    m_errorProvider = new ErrorProvider();
                }
                m_errorProvider.SetError(m_editor.Editor, string.IsNullOrEmpty(validate.ErrorText) ? "Invalid value" : validate.ErrorText);
                return false;
            }
            m_editor.Modified = false;
            m_posting = true;
            try
            {
                SetRowCellValue(m_editorHandle, m_editorColumn, validate.Value);
            }
            finally
            {
                m_posting = false;
            }
            return true;
        }

        /// <summary>
        /// Posts the editor's value and, when it is accepted, closes the editor.
        /// </summary>
        public void CloseEditor()
        {
            CloseEditorForMove();
        }

        /// <summary>
        /// Closes the editor without writing its value.
        /// </summary>
        public void HideEditor()
        {
            InplaceEditor editor = m_editor;
            if (editor == null)
            {
                return;
            }
            m_editor = null;
            m_errorProvider?.SetError(editor.Editor, "");
            editor.Close();
            InvalidateTable();
        }

        private bool CloseEditorForMove()
        {
            if (m_editor == null)
            {
                return true;
            }
            if (!m_posting && !PostEditor())
            {
                return false;
            }
            HideEditor();
            return true;
        }

        #endregion

        #region Table events

        private void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            GridColumn column = GridControl.Table.Columns[e.ColumnIndex].Tag as GridColumn;
            int handle = HandleOfTableRow(e.RowIndex);
            e.Value = column == null || handle < 0 ? null : GetRowCellValue(handle, column);
        }

        /// <summary>
        /// The cell's text and colours: RowCellStyle and CustomDrawCell handlers may change both;
        /// selected rows show in the selection colours.
        /// </summary>
        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            GridColumn column = GridControl.Table.Columns[e.ColumnIndex].Tag as GridColumn;
            int handle = HandleOfTableRow(e.RowIndex);
            if (column == null)
            {
                return;
            }
            AppearanceObject appearance = new AppearanceObject();
            if (column.AppearanceCell.Options.UseBackColor)
            {
                appearance.BackColor = column.AppearanceCell.BackColor;
            }
            if (column.AppearanceCell.Options.UseForeColor)
            {
                appearance.ForeColor = column.AppearanceCell.ForeColor;
            }
            string text = handle < 0 ? "" : DisplayText(column, e.Value);
            if (handle >= 0)
            {
                RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(handle, column, appearance));
                RowCellCustomDrawEventArgs draw = new RowCellCustomDrawEventArgs(handle, column, e.Value, text, appearance);
                // Only the DisplayText and the appearance left by a handler are used, and the
                // table paints the cell. In DevExpress, a handler may also paint the cell itself
                // and mark it handled.
                CustomDrawCell?.Invoke(this, draw);
                text = draw.DisplayText;
            }
            e.Value = text;
            e.FormattingApplied = true;
            Color back = appearance.BackColor.IsEmpty ? GridControl.Table.DefaultCellStyle.BackColor : appearance.BackColor;
            Color fore = appearance.ForeColor.IsEmpty ? GridControl.Table.DefaultCellStyle.ForeColor : appearance.ForeColor;
            if (IsRowSelected(handle))
            {
                back = SystemColors.Highlight;
                fore = SystemColors.HighlightText;
            }
            e.CellStyle.BackColor = e.CellStyle.SelectionBackColor = back;
            e.CellStyle.ForeColor = e.CellStyle.SelectionForeColor = fore;
            HorzAlignment alignment = column.AppearanceCell.TextOptions.HAlignment;
            if (alignment == HorzAlignment.Center || alignment == HorzAlignment.Far)
            {
                e.CellStyle.Alignment = alignment == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleRight;
            }
        }

        /// <summary>
        /// A group row is drawn across the row: its column's caption and value, or the GroupText
        /// CustomDrawGroupRow handlers set.
        /// </summary>
        private void OnRowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            int handle = HandleOfTableRow(e.RowIndex);
            if (!IsGroupRow(handle))
            {
                return;
            }
            GroupRow group = m_groupRows[-1 - handle];
            GridGroupRowInfo info = new GridGroupRowInfo { Bounds = e.RowBounds, EditValue = group.Value };
            info.GroupText = group.Column.Caption + ": " + DisplayText(group.Column, group.Value);
            // As with cells, only the GroupText a handler sets is used. The row is always painted
            // below with the fill and text chosen here.
            CustomDrawGroupRow?.Invoke(this, new RowObjectCustomDrawEventArgs(info));
            bool selected = IsRowSelected(handle);
            e.Graphics.FillRectangle(selected ? SystemBrushes.Highlight : SystemBrushes.Control, e.RowBounds);
            int indent = (GridControl.Table.RowHeadersVisible ? GridControl.Table.RowHeadersWidth : 0) + 16 * group.Level + 4;
            Rectangle bounds = new Rectangle(e.RowBounds.X + indent, e.RowBounds.Y, Math.Max(0, e.RowBounds.Width - indent), e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, info.GroupText, GridControl.Table.Font, bounds, selected ? SystemColors.HighlightText : SystemColors.ControlText,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis);
            e.Handled = true;
        }

        private void OnRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (CustomDrawRowIndicator == null || !OptionsView.ShowIndicator)
            {
                return;
            }
            int handle = HandleOfTableRow(e.RowIndex);
            Rectangle bounds = new Rectangle(e.RowBounds.X, e.RowBounds.Y, GridControl.Table.RowHeadersWidth, e.RowBounds.Height);
            IndicatorObjectInfoArgs info = new IndicatorObjectInfoArgs { Bounds = bounds };
            CustomDrawRowIndicator(this, new RowIndicatorCustomDrawEventArgs(handle, info));
            if (!string.IsNullOrEmpty(info.DisplayText))
            {
                TextRenderer.DrawText(e.Graphics, info.DisplayText, GridControl.Table.Font, bounds, SystemColors.ControlText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }

        /// <summary>
        /// The keyboard moved the table's current cell: focus follows (not the table's own move to
        /// its first cell when its handle is made).
        /// </summary>
        private void OnCurrentCellChanged(object sender, EventArgs e)
        {
            DataGridViewCell cell = GridControl.Table.CurrentCell;
            if (m_syncing || cell == null || Control.MouseButtons != MouseButtons.None || !GridControl.Table.ContainsFocus)
            {
                return;
            }
            FocusCell(HandleOfTableRow(cell.RowIndex), GridControl.Table.Columns[cell.ColumnIndex].Tag as GridColumn);
        }

        private void FocusCell(int rowHandle, GridColumn column)
        {
            if (column != null)
            {
                FocusedColumn = column;
            }
            if (m_editor == null)
            {
                FocusedRowHandle = rowHandle;
            }
            ShowFocus();
        }

        private void OnColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            GridColumn column = GridControl.Table.Columns[e.ColumnIndex].Tag as GridColumn;
            if (e.Button != MouseButtons.Left || column == null || !OptionsCustomization.AllowSort || column.OptionsColumn.AllowSort == DefaultBoolean.False)
            {
                return;
            }
            CloseEditor();
            // Each left click replaces any sorting with this one column, toggling ascending and
            // descending, and modifier keys are not read. In DevExpress, Shift+click adds the
            // column to the existing sorting and Ctrl+click removes its sort.
            ColumnSortOrder order = column.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            BeginSort();
            SortInfo.ClearSorting();
            SortInfo.SetOrder(column, order);
            EndSort();
        }

        private void OnColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            GridColumn column = e.Column.Tag as GridColumn;
            if (!m_syncing && column != null)
            {
                m_syncing = true;
                try
                {
                    column.Width = e.Column.Width;
                }
                finally
                {
                    m_syncing = false;
                }
            }
        }

        private void OnScroll(object sender, ScrollEventArgs e)
        {
            if (!m_syncing)
            {
                CloseEditor();
            }
        }

        /// <summary>
        /// MouseDown handlers run first; then a click on a row focuses it and selects it (Ctrl
        /// toggles, Shift extends the selection from the focused row).
        /// </summary>
        private void OnTableMouseDown(object sender, MouseEventArgs e)
        {
            MouseDown?.Invoke(this, e);
            GridHitInfo hit = CalcHitInfo(e.Location);
            m_mouseDownOnFocusedCell = hit.HitTest == GridHitTest.RowCell && hit.RowHandle == m_focusedHandle && hit.Column == FocusedColumn;
            if (!hit.InRow)
            {
                if (hit.HitTest == GridHitTest.EmptyRow || hit.HitTest == GridHitTest.Empty)
                {
                    CloseEditor();
                }
                return;
            }
            int previous = m_focusedHandle;
            bool control = (Control.ModifierKeys & Keys.Control) != 0, shift = (Control.ModifierKeys & Keys.Shift) != 0;
            if (hit.Column != null)
            {
                FocusedColumn = hit.Column;
            }
            if (m_editor != null)
            {
                return;
            }
            SetFocusedRow(hit.RowHandle, !control && !shift);
            if (!OptionsSelection.MultiSelect || m_focusedHandle != hit.RowHandle || hit.RowHandle < 0)
            {
                return;
            }
            if (control)
            {
                if (IsRowSelected(hit.RowHandle))
                {
                    UnselectRow(hit.RowHandle);
                }
                else
                {
                    SelectRow(hit.RowHandle);
                }
            }
            else if (shift && previous >= 0)
            {
                for (int i = Math.Min(previous, hit.RowHandle); i <= Math.Max(previous, hit.RowHandle); i++)
                {
                    SelectRow(i);
                }
            }
            else
            {
                m_selected.Clear();
                SelectRow(hit.RowHandle);
                InvalidateTable();
            }
        }

        /// <summary>
        /// MouseUp handlers run first; then a click on a cell opens its editor (with
        /// EditorShowMode Default only when the cell was focused before the click).
        /// </summary>
        private void OnTableMouseUp(object sender, MouseEventArgs e)
        {
            MouseUp?.Invoke(this, e);
            GridHitInfo hit = CalcHitInfo(e.Location);
            if (e.Button == MouseButtons.Left && hit.HitTest == GridHitTest.RowCell && hit.RowHandle == m_focusedHandle && Control.ModifierKeys == Keys.None
                && (OptionsBehavior.EditorShowMode != EditorShowMode.Default || m_mouseDownOnFocusedCell))
            {
                ShowEditor();
            }
        }

        private void OnTableMouseMove(object sender, MouseEventArgs e)
        {
            MouseMove?.Invoke(this, e);
        }

        private void OnTableDoubleClick(object sender, EventArgs e)
        {
            DoubleClick?.Invoke(this, e);
        }

        private void OnTableEnter(object sender, EventArgs e)
        {
            GotFocus?.Invoke(this, e);
        }

        /// <summary>
        /// KeyDown handlers run first; Ctrl+C then copies through CopyToClipboard, F2 opens the editor.
        /// </summary>
        private void OnTableKeyDown(object sender, KeyEventArgs e)
        {
            KeyDown?.Invoke(this, e);
            if (e.Handled)
            {
                return;
            }
            // Only Ctrl+C, F2 and Enter get their own handling here. In DevExpress, Ctrl+A in
            // MultiSelect mode also selects all rows, which this view leaves to the table.
            if (e.Control && e.KeyCode == Keys.C)
            {
                CopyToClipboard();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.F2)
            {
                ShowEditor();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
            }
        }

        private void OnTableKeyPress(object sender, KeyPressEventArgs e)
        {
            if (m_editor == null && OptionsBehavior.Editable)
            {
                ShowEditorByKeyPress(e);
            }
        }

        /// <summary>
        /// In the editor Enter closes it and Escape drops the edit; on the table Enter goes to the
        /// KeyDown handlers (and moves nowhere by itself).
        /// </summary>
        private bool OnDialogKey(Keys keyData)
        {
            if (m_editor != null)
            {
                if (keyData == Keys.Enter)
                {
                    CloseEditor();
                    return true;
                }
                if (keyData == Keys.Escape)
                {
                    HideEditor();
                    return true;
                }
                return false;
            }
            if (keyData == Keys.Enter)
            {
                OnTableKeyDown(GridControl.Table, new KeyEventArgs(keyData));
                return true;
            }
            return false;
        }

        #endregion

        #region Hit info, layout, export

        /// <summary>
        /// What lies under point (in grid control coordinates).
        /// </summary>
        public GridHitInfo CalcHitInfo(Point point)
        {
            GridHitInfo info = new GridHitInfo { HitPoint = point };
            if (!IsAttached)
            {
                return info;
            }
            DataGridView.HitTestInfo hit = GridControl.Table.HitTest(point.X, point.Y);
            switch (hit.Type)
            {
                case DataGridViewHitTestType.Cell:
                    info.HitTest = GridHitTest.RowCell;
                    info.RowHandle = HandleOfTableRow(hit.RowIndex);
                    info.Column = GridControl.Table.Columns[hit.ColumnIndex].Tag as GridColumn;
                    break;
                case DataGridViewHitTestType.RowHeader:
                    info.HitTest = GridHitTest.RowIndicator;
                    info.RowHandle = HandleOfTableRow(hit.RowIndex);
                    break;
                case DataGridViewHitTestType.ColumnHeader:
                    info.HitTest = GridHitTest.Column;
                    info.Column = GridControl.Table.Columns[hit.ColumnIndex].Tag as GridColumn;
                    break;
                case DataGridViewHitTestType.TopLeftHeader:
                    info.HitTest = GridHitTest.IndicatorColumn;
                    break;
                default:
                    info.HitTest = GridControl.Table.ClientRectangle.Contains(point) ? GridHitTest.EmptyRow : GridHitTest.Empty;
                    break;
            }
            return info;
        }

        /// <summary>
        /// Widens each visible column to its caption and the texts of its cells.
        /// </summary>
        public void BestFitColumns()
        {
            Font font = IsAttached ? GridControl.Table.Font : Control.DefaultFont;
            foreach (GridColumn column in VisibleColumns)
            {
                int width = TextRenderer.MeasureText(column.Caption, font).Width;
                // Only the first 500 rows are measured, so a wider text further down is not
                // fitted. In DevExpress, all rows are measured unless BestFitMaxRowCount sets a
                // limit.
                for (int i = 0; i < Math.Min(DataRowCount, 500); i++)
                {
                    width = Math.Max(width, TextRenderer.MeasureText(GetRowCellDisplayText(i, column), font).Width);
                }
                column.Width = width + 16;
            }
        }

        public void SaveLayoutToXml(string xmlFile)
        {
            // Only each column's VisibleIndex and Width are saved, keyed by the column's Name. In
            // DevExpress, the layout file also holds the sorting, grouping, filter and view
            // options.
            List<KeyValuePair<string, string>> values = new List<KeyValuePair<string, string>>();
            foreach (GridColumn column in Columns)
            {
                values.Add(new KeyValuePair<string, string>(column.Name + ".VisibleIndex", column.VisibleIndex.ToString(CultureInfo.InvariantCulture)));
                values.Add(new KeyValuePair<string, string>(column.Name + ".Width", column.Width.ToString(CultureInfo.InvariantCulture)));
            }
            LayoutFile.Save(xmlFile, "GridView", values);
        }

        /// <summary>
        /// Restores the columns' places and widths that SaveLayoutToXml saved.
        /// </summary>
        public void RestoreLayoutFromXml(string xmlFile)
        {
            Dictionary<string, string> values = LayoutFile.Load(xmlFile);
            List<GridColumn> columns = Columns.ToList();
            foreach (GridColumn column in columns)
            {
                if (values.TryGetValue(column.Name + ".Width", out string width))
                {
                    column.Width = int.Parse(width, CultureInfo.InvariantCulture);
                }
                if (values.TryGetValue(column.Name + ".VisibleIndex", out string index) && int.Parse(index, CultureInfo.InvariantCulture) < 0)
                {
                    column.Visible = false;
                }
            }
            // Columns are placed in rising order of their saved index, so each VisibleIndex set
            // here stays where it was put. For example, saved indexes 2, 0 and 1 are applied as 0,
            // 1, then 2.
            foreach (GridColumn column in columns.Where(c => values.ContainsKey(c.Name + ".VisibleIndex"))
                .OrderBy(c => int.Parse(values[c.Name + ".VisibleIndex"], CultureInfo.InvariantCulture)))
            {
                int index = int.Parse(values[column.Name + ".VisibleIndex"], CultureInfo.InvariantCulture);
                if (index >= 0)
                {
                    column.VisibleIndex = index;
                }
            }
        }

        /// <summary>
        /// Writes the visible columns and rows to an Excel 97-2003 workbook (numbers as numbers,
        /// other cells as their display text).
        /// </summary>
        public void ExportToXls(string filePath, XlsExportOptions options)
        {
            GridExport.ToXls(this, filePath, options?.SheetName);
        }

        /// <summary>
        /// Writes the visible columns and rows as the pages of a PDF file.
        /// </summary>
        public void ExportToPdf(string filePath)
        {
            GridExport.ToPdf(this, filePath);
        }

        /// <summary>
        /// Copies the selected rows' display texts, tab-separated, one line per row.
        /// </summary>
        public override void CopyToClipboard()
        {
            List<GridColumn> columns = VisibleColumns.ToList();
            // Group rows in the selection produce a line of empty or group-less cell texts, since
            // GetRowCellDisplayText is called with their negative handles as for data rows.
            string text = string.Join("\r\n", GetSelectedRows().Select(h => string.Join("\t", columns.Select(c => GetRowCellDisplayText(h, c)))));
            if (text != "")
            {
                Clipboard.SetText(text);
            }
        }

        #endregion

        private sealed class GroupRow
        {
            public int Level;
            public GridColumn Column;
            public object Value;
        }

        private sealed class ReferenceComparer : IEqualityComparer<object>
        {
            public static readonly ReferenceComparer Instance = new ReferenceComparer();

            public new bool Equals(object x, object y)
            {
                return ReferenceEquals(x, y);
            }

            public int GetHashCode(object obj)
            {
                return RuntimeHelpers.GetHashCode(obj);
            }
        }
    }
}
