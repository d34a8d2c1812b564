/*
 * Extends the DevExpress grid view with several additions. It shows row numbers in the indicator
 * column and gives chosen columns a background color. It copies selected rows to the clipboard as
 * tab-separated text together with their row objects. It has selection helpers keyed by
 * data-source index or object, and it reorders rows by drag and drop within an IList data source.
 * A left mouse press records the hit info and the current selection. Moving past the system drag
 * size starts a drag carrying those row handles and this GridControl. DragOver and DragDrop accept
 * only that payload and then remove and reinsert the items in the list. The SelectRow override and
 * the MouseUp handler work together so a row is selected only on release, which keeps a multi-row
 * selection intact while a drag may still begin.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;

namespace ElnoTro.TBCommonControl
{
    public class TBGridView : GridView
    {
        /// <summary>
        /// Same signature as DragEventHandler; used for DragFinishing, raised before a drop
        /// reorders anything, and DragFinished, raised after.
        /// </summary>
        public delegate void DragFinishedEventHandler(object sender, DragEventArgs e);

        #region private member
        private DragFinishedEventHandler dragFinishedEvent;
        private DragFinishedEventHandler dragFinishingEvent;
        /// <summary>
        /// Replaced on every mouse press of any button and null until the first press; CanPopMenu,
        /// the SelectRow logic and the drag code all read it.
        /// </summary>
        private GridHitInfo _HitInfo;
        /// <summary>
        /// Parallel to m_arrCustomDrawColors: the column at index i is painted with the color at
        /// index i, so both lists must change together.
        /// </summary>
        private System.Collections.ArrayList m_arrCustomDrawColumns = new ArrayList();
        private System.Collections.ArrayList m_arrCustomDrawColors = new ArrayList();
        private bool _ShowCustomInFilterPopupList;
        private DragEventHandler _DragOverEventHandler;
        private DragEventHandler _DragDropEventHandler;
        private bool _ShowRowNo = true;
        private bool _UseCustomDraw = true;
        private bool _DragEnabled;
        /// <summary>
        /// True when the left press landed on a row that was already selected; this arms a drag and
        /// makes SelectRow restore the mouse-down selection. It is cleared on left release and once
        /// a drag has run.
        /// </summary>
        private bool _IsHitRowSelected;
        /// <summary>
        /// Snapshot of GetSelectedRows taken at each left press; it is both the drag payload and
        /// the set that SelectRow restores.
        /// </summary>
        private int[] _RowSelectedWhenMouseDown;
        #endregion

        #region event
        public event DragFinishedEventHandler DragFinished
        {
            add
            {
                dragFinishedEvent += value;
            }
            remove
            {
                dragFinishedEvent -= value;
            }
        }

        public event DragFinishedEventHandler DragFinishing
        {
            add
            {
                dragFinishingEvent += value;
            }
            remove
            {
                dragFinishingEvent -= value;
            }
        }
        #endregion

        #region member function

        public TBGridView()
        {
            InitializeComponent();

            // Kept in fields so DisableDrag can unsubscribe the exact delegate instances that
            // EnableDrag subscribed.
            _DragOverEventHandler = new DragEventHandler(GridControl_DragOver);
            _DragDropEventHandler = new DragEventHandler(GridControl_DragDrop);
        }

        /// <summary>
        /// Requires GridControl to be assigned. The _DragEnabled guard keeps repeated calls from
        /// subscribing the handlers twice.
        /// </summary>
        public void EnableDrag()
        {
            if (_DragEnabled)
                return;

            this.GridControl.AllowDrop = true;
            this.GridControl.DragOver += _DragOverEventHandler;
            this.GridControl.DragDrop += _DragDropEventHandler;
            _DragEnabled = true;
        }

        public void DisableDrag()
        {
            if (!_DragEnabled)
                return;

            this.GridControl.AllowDrop = false;
            this.GridControl.DragOver -= _DragOverEventHandler;
            this.GridControl.DragDrop -= _DragDropEventHandler;
            _DragEnabled = false;
        }

        /// <summary>
        /// Sets the view's default options and wires every handler between BeginInit and EndInit,
        /// so the option changes are applied as one batch.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.OptionsFilter.AllowFilterEditor = false;
            this.OptionsView.ColumnAutoWidth = false;
            this.OptionsCustomization.AllowColumnMoving = false;
            this.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.OptionsView.ShowGroupPanel = false;

            this.EndSorting += new System.EventHandler(TBGridView_EndSorting);
            this.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(TBGridView_CustomDrawRowIndicator);

            this.ShowFilterPopupListBox += new FilterPopupListBoxEventHandler(TBGridView_ShowFilterPopupListBox);

            this.KeyDown += new KeyEventHandler(TBGridView_KeyDown);
            this.CustomDrawCell += new RowCellCustomDrawEventHandler(TBGridView_CustomDrawCell);

            // MouseMove+MouseUp Event handler for delay row selecting
            this.MouseMove += new MouseEventHandler(TBGridView_MouseMove);
            this.MouseUp += new MouseEventHandler(TBGridView_MouseUp);

            this.RowCountChanged += new EventHandler(TBGridView_RowCountChanged);

            // 這個 MouseDown evnet 必須比 dev 內部使用的 event 順序要早 (XtraGrid.Views.Grid.GridView.MouseDown=PopMenu..)
            this.MouseDown += new MouseEventHandler(TBGridView_MouseDown);
            
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        public GridHitInfo HitInfo
        {
            get { return _HitInfo; }
        }

        public bool ShowRowNo
        {
            get { return _ShowRowNo; }
            set
            {
                _ShowRowNo = value;
                // Width is recomputed at once because CalcIndicatorWidth depends on this flag.
                this.IndicatorWidth = CalcIndicatorWidth();
            }
        }

        public bool UseCustomDraw
        {
            get { return _UseCustomDraw; }
            set { _UseCustomDraw = value; }
        }

        public bool ShowCustomInFilterPopupList
        {
            get
            {
                return _ShowCustomInFilterPopupList;
            }
            set
            {
                _ShowCustomInFilterPopupList = value;
            }
        }

        /// <summary>
        /// Applies the sort only long enough for ReorderDataSourceByVisableIndex to copy the sorted
        /// display order into the list, then clears it so the grid shows the list's new physical
        /// order. Nothing happens for a null column or a None order, and only an ArrayList source
        /// is rewritten.
        /// </summary>
        public void SortDataSource(GridColumn p_colSort, ColumnSortOrder p_order)
        {
            if (p_colSort == null)
                return;
            if (p_order == ColumnSortOrder.None)
                return;

            this.SortInfo.ClearSorting();
            this.SortInfo.Add(p_colSort, p_order);
            ReorderDataSourceByVisableIndex();
            this.SortInfo.ClearSorting();
        }

        private void TBGridView_MouseDown(object sender, MouseEventArgs e)
        {
            _HitInfo = this.CalcHitInfo(e.Location);

            if (e.Button == MouseButtons.Left)
            {
                // A left click on the indicator column with multi-select on selects every row.
                if (_HitInfo.HitTest == GridHitTest.IndicatorColumn && OptionsSelection.MultiSelect)
                    SelectAll();

                _IsHitRowSelected = IsRowSelected(HitInfo.RowHandle);
                _RowSelectedWhenMouseDown = GetSelectedRows();
            }
        }

        private void TBGridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Negative handles, such as group rows or the new-item row, get no number; handle 0
            // shows "1".
            if (e.Info.IsRowIndicator && _ShowRowNo && e.RowHandle >= 0)
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        private int CalcIndicatorWidth()
        {
            if (_ShowRowNo)
                return this.RowCount.ToString().Length * 6 + 25;
            else
                return -1;
        }

        private void TBGridView_RowCountChanged(object sender, EventArgs e)
        {
            // Keeps the indicator wide enough as rows are added or removed.
            IndicatorWidth = CalcIndicatorWidth();
        }

        /// <summary>
        /// The result is a header line of visible column captions followed by one line per selected
        /// row, all CRLF-terminated, and p_arrSelObjects gets the row objects in the same order.
        /// With columns A and B and one selected row holding 1 and null, the result is
        /// "A\tB\r\n1\t\r\n". No selection gives "" and an empty list.
        /// </summary>
        public string GetSelectedRowFormatText(out ArrayList p_arrSelObjects)
        {
            int[] rows = GetSelectedRows();
            string str = "";
            p_arrSelObjects = new ArrayList();
            string strTitle = "";

            bool firstRow = true;
            foreach (int i in rows)
            {
                string strRow = "";
                bool first = true;
                foreach (GridColumn colun in VisibleColumns)
                {
                    if (!first)
                        strRow+="\t";
                    object objCell = GetRowCellValue(i, colun);
                    strRow+= objCell == null ? "" : objCell.ToString();

                    if (firstRow)
                    {
                        if (!first)
                            strTitle += "\t";
                        strTitle+=colun.Caption;
                    }

                    first = false;
                }

                strRow += "\r\n";
                // The caption line is finished only after the first row's loop, so it replaces the
                // empty str before that row is appended.
                if (firstRow)
                    str = strTitle + "\r\n";
                str += strRow;
                p_arrSelObjects.Add(GetRow(i));
                firstRow = false;
            }

            return str;
        }

        /// <summary>
        /// Detaching and reassigning the same source makes the GridControl bind to it again.
        /// </summary>
        public void RebindData()
        {
            object o = DataSource;
            GridControl.DataSource = null;
            GridControl.DataSource = o;
        }

        /// <summary>
        /// Any existing filter is always cleared; the new one is applied only when the source is a
        /// non-empty ArrayList, otherwise the grid stays unfiltered.
        /// </summary>
        public void SetFilterString(string p_strFilter)
        {
            this.ActiveFilterString = "";

            if (this.DataSource == null)
                return;
            if (!(this.DataSource is ArrayList))
                return;
            if ((this.DataSource as ArrayList).Count <= 0)
                return;

            ActiveFilterString = p_strFilter;
        }

        public void SelectRowByDataSourceIndex(int p_iDSIndex)
        {
            // A list index differs from a row handle once the view is sorted or filtered, so it is
            // mapped first.
            int iRowHandle = GetRowHandle(p_iDSIndex);
            ClearSelection();
            SelectRow(iRowHandle);
        }

        public void SelectRowAndFocused(int p_iRowHandle)
        {
            ClearSelection();
            SelectRow(p_iRowHandle);
            FocusedRowHandle = p_iRowHandle;
        }

        public void SelectRowAndFocusedByDataSourceIndex(int p_iDSIndex)
        {
            int iRowHandle = GetRowHandle(p_iDSIndex);
            SelectRowAndFocused(iRowHandle);
        }

        public void SelectRowAndFocusedByDataSourceData(object p_objData)
        {
            int iIndex = GetDataSourceIndex(p_objData);
            if (iIndex < 0)
                return;
            SelectRowAndFocusedByDataSourceIndex(iIndex);
        }

        /// <summary>
        /// Selection is cleared even when p_arrDatas is null. Items not found in the list are
        /// skipped, and the first one found also receives focus.
        /// </summary>
        public void SelectRowAndFocusedByDataSourceData(System.Collections.ArrayList p_arrDatas)
        {
            ClearSelection();
            if (p_arrDatas == null)
                return;

            bool first = true;
            foreach (object o in p_arrDatas)
            {
                int iIndex = GetDataSourceIndex(o);
                if (iIndex >= 0)
                {
                    int iRowHandle = GetRowHandle(iIndex);
                    SelectRow(iRowHandle);
                    if (first)
                    {
                        first = false;
                        FocusedRowHandle = iRowHandle;
                    }
                }
            }
        }

        public void SelectLastDataRowAndFocused()
        {
            if (DataSource == null)
                return;
            if (!(DataSource is IList))
                return;
            if ((DataSource as IList).Count <= 0)
                return;

            SelectRowAndFocusedByDataSourceIndex((DataSource as IList).Count - 1); // RowHandle(string.empty row) not equal to DataSource index
        }

        public void SelectFocusedRow()
        {
            SelectRowAndFocused(FocusedRowHandle);
        }

        /// <summary>
        /// Moves one item: it is removed first, so the target's index is looked up in the shortened
        /// list, then the item is inserted before or after the target, or appended when the target
        /// is null.
        /// </summary>
        public void SetDataPosition(object p_objData, object p_objTarget, bool p_bBefore)
        {
            if (p_objData == null)
                return;
            if (p_objData == p_objTarget)
                return;

            if (!(DataSource is IList))
                return;

            IList l = DataSource as IList;
            l.Remove(p_objData);
            if (p_objTarget == null)
            {
                l.Add(p_objData);
            }
            else
            {
                int i = l.IndexOf(p_objTarget);
                l.Insert(p_bBefore ? i : i + 1, p_objData);
            }
        }

        /// <summary>
        /// Moves a block: for [a,b,c,d,e] with start 0, count 2, target d and p_bBefore false,
        /// removing a and b gives [c,d,e]; d is at 1, so inserting at 2 gives [c,d,a,b,e]. A target
        /// inside the moved range leaves the list unchanged.
        /// </summary>
        public void SetDataPosition(int p_iDataStarIndex, int p_iDataCount, object p_objTarget, bool p_bBefore)
        {
            if (!(DataSource is IList))
                return;

            IList l = DataSource as IList;

            int iObjTargetIndex = l.IndexOf(p_objTarget);
            if (iObjTargetIndex >= p_iDataStarIndex && iObjTargetIndex < p_iDataStarIndex + p_iDataCount)
                return; // 拖曳的對象不能在指定的範圍內

            ArrayList datas = new ArrayList();
            for (int i = 0; i < p_iDataCount; i++)
            {
                // Removing at the same index each time works because later items shift down; the
                // loop stops early at the end of the list.
                if (p_iDataStarIndex >= l.Count)
                    break;
                datas.Add(l[p_iDataStarIndex]);
                l.RemoveAt(p_iDataStarIndex);
            }
            if (p_objTarget == null)
            {
                foreach (object o in datas)
                    l.Add(o);
            }
            else
            {
                int iIndex = l.IndexOf(p_objTarget);
                int iInsertIndex = p_bBefore ? iIndex : iIndex + 1;
                foreach (object o in datas)
                {
                    l.Insert(iInsertIndex, o);
                    iInsertIndex++;
                }
            }
        }

        /// <summary>
        /// Returns -1 for a null item, a null or non-IList source, an empty list, or an item not in
        /// the list.
        /// </summary>
        public int GetDataSourceIndex(object p_objData)
        {
            if (p_objData == null)
                return -1;
            if (DataSource == null)
                return -1;
            if (!(DataSource is IList))
                return -1;

            IList l = DataSource as IList;
            if (l.Count <= 0)
                return -1;

            return l.IndexOf(p_objData);
        }

        #region Clipboard 相關處理
        /// <summary>
        /// Calls to CopyToClipboard do nothing here; Ctrl+C is handled in TBGridView_KeyDown
        /// through CopySelectedRowFormatTextAndData.
        /// </summary>
        public override void CopyToClipboard()
        {
        }

        private void TBGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.C)
                    this.CopySelectedRowFormatTextAndData();

                if (e.KeyCode == Keys.A)
                    SelectAll();
            }
            else
            {
                // Enter moves down one row. On the last row it moves to the new-item row at the
                // first visible column, and on the new-item row it does nothing.
                if (e.KeyCode == Keys.Return)
                {
                    if (IsLastRow)
                    {
                        FocusedColumn = GetVisibleColumn(0);
                        SelectRowAndFocused(GridControl.NewItemRowHandle);
                        return;
                    }

                    if (IsNewItemRow(FocusedRowHandle))
                        return;

                    // The assignment sets FocusedRowHandle and also passes the incremented handle
                    // on.
                    SelectRowAndFocused(FocusedRowHandle = FocusedRowHandle + 1);
                }
            }
        }

        /// <summary>
        /// One DataObject holds both the tab-separated string and the ArrayList of row objects,
        /// each stored under its own type's format, so a paste target can read either one.
        /// </summary>
        public void CopySelectedRowFormatTextAndData()
        {
            ArrayList arrObjs;
            string str = GetSelectedRowFormatText(out arrObjs);
            DataObject obj = new DataObject();
            obj.SetData(str);
            obj.SetData(arrObjs);
            Clipboard.SetDataObject(obj);
        }

        /// <summary>
        /// The list is null rather than empty when nothing is selected.
        /// </summary>
        public void GetSelectedObject(out ArrayList p_arrSelObjs)
        {
            p_arrSelObjs = null;
            int[] rows = GetSelectedRows();

            if (rows == null || rows.Length <= 0)
                return ;

            p_arrSelObjs = new ArrayList();
            foreach (int i in rows)
            {
                p_arrSelObjs.Add(GetRow(i));
            }
        }
        #endregion

        #region CustomDraw

        /// <summary>
        /// A cell is recolored only when custom drawing is on, its column is registered, and a
        /// color exists at the same index.
        /// </summary>
        private void TBGridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (!_UseCustomDraw)
                return;

            if (m_arrCustomDrawColumns == null || m_arrCustomDrawColors == null)
                return;

            int iIndex = m_arrCustomDrawColumns.IndexOf(e.Column);
            if (iIndex < 0)
                return;

            if (iIndex >= m_arrCustomDrawColors.Count)
                return;

            e.Appearance.BackColor = (Color)m_arrCustomDrawColors[iIndex];
        }
        #endregion

        /// <summary>
        /// False before any mouse press; otherwise true only when the last press hit a cell, a row,
        /// a row edge or the empty area.
        /// </summary>
        public bool CanPopMenu()
        {
            if (_HitInfo == null)
                return false;

            return _HitInfo.HitTest == GridHitTest.RowCell || _HitInfo.HitTest == GridHitTest.Row ||
                _HitInfo.HitTest == GridHitTest.RowEdge || _HitInfo.HitTest == GridHitTest.Empty;
        }

        /// <summary>
        /// A column already registered is ignored, so its first color stays; remove it first to
        /// change the color.
        /// </summary>
        public void AddCustomDrawColumn(GridColumn p_gridColumn, Color p_color)
        {
            if (m_arrCustomDrawColumns.Contains(p_gridColumn))
                return;

            m_arrCustomDrawColumns.Add(p_gridColumn);
            m_arrCustomDrawColors.Add(p_color);
        }

        public void RemoveCustomDrawColumn(GridColumn p_gridColumn)
        {
            int iIndex = m_arrCustomDrawColumns.IndexOf(p_gridColumn);
            if (iIndex < 0)
                return;

            m_arrCustomDrawColumns.RemoveAt(iIndex);

            // The color is removed at the same index so the two lists stay paired.
            if (iIndex >= m_arrCustomDrawColors.Count)
                return;

            m_arrCustomDrawColors.RemoveAt(iIndex);
        }

        /// <summary>
        /// When custom items are hidden, the handler finds the first FilterItem whose Value is
        /// itself a FilterItem with inner value 1 and removes it from the popup list by position.
        /// </summary>
        private void TBGridView_ShowFilterPopupListBox(object sender, FilterPopupListBoxEventArgs e)
        {
            if (!_ShowCustomInFilterPopupList)
            {
                int i = 0;
                foreach (object o in e.ComboBox.Items)
                {
                    if (o.GetType() == typeof(DevExpress.XtraGrid.Views.Grid.FilterItem))
                    {
                        DevExpress.XtraGrid.Views.Grid.FilterItem fi = o as DevExpress.XtraGrid.Views.Grid.FilterItem;
                        if (fi.Value.GetType() == typeof(DevExpress.XtraGrid.Views.Grid.FilterItem))
                        {
                            DevExpress.XtraGrid.Views.Grid.FilterItem fif = fi.Value as DevExpress.XtraGrid.Views.Grid.FilterItem;
                            if ((int)fif.Value == 1)
                                break;
                        }
                    }
                    i++;
                }
                e.ComboBox.Items.RemoveAt(i);
            }
        }

        /// <summary>
        /// Makes the ArrayList's order match the grid's display. For each handle i from 0 to
        /// RowCount-1, the row object is moved to position i, and objects not shown end up after
        /// those. With list [a,b,c] showing c then a, step 0 gives [c,a,b] and step 1 keeps a at 1.
        /// The result is written back into the same list instance the grid is bound to.
        /// </summary>
        public void ReorderDataSourceByVisableIndex()
        {
            System.Collections.ArrayList l = DataSource as System.Collections.ArrayList;
            if (l == null)
                return;

            ArrayList arr = new ArrayList();
            arr.AddRange(l);

            int iRowCount = RowCount;
            for (int i = 0; i < iRowCount; i++)
            {
                object o = GetRow(i);
                if (o != null)
                {
                    arr.Remove(o);
                    arr.Insert(i, o);
                }
            }
            l.Clear();
            l.AddRange(arr);
        }

        /// <summary>
        /// While drag is enabled and the press hit an already-selected row, the requested handle is
        /// ignored and the mouse-down selection is reselected, so a press that may start a drag
        /// does not collapse the selection. MouseUp clears the flag before selecting the clicked
        /// row.
        /// </summary>
        public override void SelectRow(int rowHandle)
        {
            if (_DragEnabled && _IsHitRowSelected)
            {
                foreach (int i in _RowSelectedWhenMouseDown)
                {
                    base.SelectRow(i);
                }
            }
            else
                base.SelectRow(rowHandle);
        }
        #endregion

        #region Drag && Drop
        /// <summary>
        /// 傳回拖曳項目的datasource index
        /// </summary>
        private int[] GetDragObject(object sender, IDataObject data)
        {
            // Accepts only the object[] built in TBGridView_MouseMove: the row-handle array first
            // and this grid's GridControl second. Drags from another grid or of other data return
            // null.
            object[] objs = data.GetData(typeof(object[])) as object[];
            if (objs == null || objs.Length < 2 || !objs[1].Equals(GridControl))
                return null;
            if(objs[0] is int[])
                return (int[])objs[0];

            return null;
        }

        private void GridControl_DragDrop(object sender, DragEventArgs e)
        {
            if (dragFinishingEvent != null)
                dragFinishingEvent(sender, e);

            GridHitInfo hitInfoIndicator = CalcHitInfo(GridControl.PointToClient(new Point(e.X, e.Y)));
            int[] rows = GetDragObject(sender, e.Data);
            // A drop is applied only on a row of this grid that is not itself selected and only
            // with a matching payload. DragFinished is still raised when no reorder happens, but
            // not when the data-source checks below return early.
            if (hitInfoIndicator.InRow && rows != null && !IsRowSelected(hitInfoIndicator.RowHandle))
            {
                if (DataSource == null)
                    return;
                if (!(DataSource is IList))
                    return;
                IList l = DataSource as IList;
                if (l.Count <= 0)
                    return;

                // Row objects are read by handle before the list is rewritten, because handles
                // stop matching list positions afterwards.
                object objTarget = GetRow(hitInfoIndicator.RowHandle);

                // 先保存資料
                ArrayList arrDatas = new ArrayList();
                foreach (int i in rows)
                {
                    arrDatas.Add(GetRow(i));
                }

                // The list is first put into display order so that removals and the insert point
                // reflect what the user sees.
                ReorderDataSourceByVisableIndex();
                // 移除資料
                foreach (object o in arrDatas)
                    l.Remove(o);

                // 反應該插入的位置
                int iInsertIndex = objTarget == null ? l.Count : l.IndexOf(objTarget);
                // 重新加入資料到新的位置
                foreach (object o in arrDatas)
                    l.Insert(iInsertIndex++, o);

                // 洗資料
                RefreshData();
                // The sort is cleared because the list itself now carries the order.
                ClearSorting();
                ClearSelection();
            }

            if (dragFinishedEvent != null)
                dragFinishedEvent(sender, e);
        }

        private void GridControl_DragOver(object sender, DragEventArgs e)
        {
            // Allows Move only over an unselected row with a payload from this grid, and moves
            // focus under the pointer to mark the drop target.
            GridHitInfo hitInfoIndicator = CalcHitInfo(GridControl.PointToClient(new Point(e.X, e.Y)));
            int[] rows = GetDragObject(sender, e.Data);
            if (hitInfoIndicator.InRow && rows != null && !IsRowSelected(hitInfoIndicator.RowHandle))
            {
                e.Effect = DragDropEffects.Move;
                FocusedRowHandle = hitInfoIndicator.RowHandle;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Workaround for determining whether a drag operation has begun(we cannot handle the RowClick event because it occurs after any selections have been made)
        /// use this and TBGridView_MouseUp to delay selecting the row after MouseDown
        /// </summary>
        private void TBGridView_MouseMove(object sender, MouseEventArgs e)
        {
            if (_DragEnabled)
            {
                if (HitInfo == null)
                    return;

                if (e.Button != MouseButtons.Left)
                    return;

                // A rectangle of the system drag size is centered on the press point: with size
                // 4x4 and a press at (100,50) it spans x 98 to 101, so moving to (103,50) starts
                // the drag.
                Rectangle dragRect = new Rectangle(new Point(HitInfo.HitPoint.X - SystemInformation.DragSize.Width / 2,
                    HitInfo.HitPoint.Y - SystemInformation.DragSize.Height / 2), SystemInformation.DragSize);
                if (!dragRect.Contains(new Point(e.X, e.Y)) && HitInfo.InRow && _IsHitRowSelected)
                {
                    GridControl.DoDragDrop(new object[] { _RowSelectedWhenMouseDown, GridControl }, DragDropEffects.All);
                    // DoDragDrop returns only after the drop ends; clearing the flag then returns
                    // SelectRow to normal behavior.
                    _IsHitRowSelected = false;
                }
            }
        }

        private void TBGridView_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                _IsHitRowSelected = false;

            // With exactly Ctrl or exactly Shift held, selection is left to the grid's own
            // multi-select handling.
            if (Control.ModifierKeys == Keys.Control || Control.ModifierKeys == Keys.Shift)
                return;

            if (e.Button == MouseButtons.Left && _DragEnabled)
            {
                GridHitInfo hi = CalcHitInfo(new Point(e.X, e.Y));
                // A release on the same row as the press counts as a click, and only that row
                // becomes selected and focused.
                if (hi.InRow && hi.RowHandle == HitInfo.RowHandle)
                {
                    _IsHitRowSelected = false;
                    SelectRowAndFocused(HitInfo.RowHandle);
                }
            }
        }
        #endregion

        private void TBGridView_EndSorting(object sender, EventArgs e)
        {
        }

        public override void ShowEditorByKeyPress(KeyPressEventArgs e)
        {
            // Key characters 22 and 24 never open the cell editor; all other keys go to the base
            // behavior.
            if (e.KeyChar == 22 || e.KeyChar == 24)
            {
                return;
            }

            base.ShowEditorByKeyPress(e);
        }
    }
}
