// Stand-in for DevExpress WinForms (DevExpress.XtraTreeList): the tree list, whose nodes come from a self-referencing DataSource (KeyFieldName/ParentFieldName) or from AppendNode, shown as an indented table with in-place editing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    /// <summary>
    /// Imitates a tree list by showing its expanded, filtered nodes as rows of a virtual
    /// DataGridView, with the first column indented by text marks. Nodes come either from a
    /// DataSource, linked through its key and parent fields, or from AppendNode. Edits go through
    /// an in-place editor that writes the value back when it closes. Only Equals and NotEquals
    /// conditions exist here; the DevExpress filter condition enum has more, such as Greater, Less
    /// and Between.
    /// </summary>
    public enum FilterConditionEnum { Equals, NotEquals }

    /// <summary>
    /// With OptionsBehavior.EnableFiltering on, a node shows only when its value in Column meets
    /// the condition against Value1.
    /// </summary>
    public class FilterCondition
    {
        public FilterCondition(FilterConditionEnum condition, TreeListColumn column, object val1)
        {
            Condition = condition;
            Column = column;
            Value1 = val1;
        }

        public FilterConditionEnum Condition { get; }
        public TreeListColumn Column { get; }
        public object Value1 { get; }

        internal bool Fits(TreeListNode node)
        {
            object value = node.GetValue(Column);
            bool equal = value is Enum || Value1 is Enum
                ? Convert.ToInt64(value ?? 0L) == Convert.ToInt64(Value1 ?? 0L)
                : Equals(value, Value1) || Convert.ToString(value, CultureInfo.InvariantCulture) == Convert.ToString(Value1, CultureInfo.InvariantCulture);
            return Condition == FilterConditionEnum.Equals ? equal : !equal;
        }
    }

    public class FilterConditionCollection : DxCollection<FilterCondition>
    {
    }

    public class TreeListOptionsBehavior
    {
        public bool AutoFocusNewNode { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool EnableFiltering { get; set; }
        public bool PopulateServiceColumns { get; set; }
    }

    public class TreeListOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class TreeListOptionsView
    {
        public bool AutoWidth { get; set; } = true;
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(TreeListNode node, TreeListColumn column, object value)
        {
            Node = node;
            Column = column;
            Value = value;
        }

        public TreeListNode Node { get; }
        public TreeListColumn Column { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    /// <summary>
    /// Bound mode (DataSource set): a node per record of the list, under the node whose
    /// KeyFieldName value equals the record's ParentFieldName value (at the root when none does);
    /// RefreshDataSource reads the list again keeping the focused and expanded records, DeleteNode
    /// removes the record from the list. Unbound mode: AppendNode(values, parentNodeId) adds a node
    /// with one value per column. The table shows the expanded nodes that pass FilterConditions,
    /// the first visible column indented with a +/- mark a click on which expands or collapses.
    /// Editing: ShowEditor opens FocusedColumn's ColumnEdit (a text editor when it has none) on
    /// FocusedNode; CloseEditor writes a changed value and raises CellValueChanged.
    /// </summary>
    public class TreeList : Control, ISupportInitialize
    {
        private const int MarkWidth = 16;
        private readonly GridTable m_table = new GridTable();
        private readonly List<TreeListNode> m_shown = new List<TreeListNode>();
        private object m_dataSource;
        private TreeListNode m_focusedNode;
        private TreeListColumn m_focusedColumn;
        private InplaceEditor m_editor;
        private TreeListNode m_editorNode;
        private TreeListColumn m_editorColumn;
        private RepositoryItemTextEdit m_defaultEdit;
        private int m_nextId;
        private int m_lock;
        private bool m_syncing;
        private bool m_mouseDownOnFocusedCell;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this, null);
            m_table.RowHeadersVisible = false;
            Controls.Add(m_table);
            Size = new Size(300, 200);
            m_table.CellValueNeeded += OnCellValueNeeded;
            m_table.CurrentCellChanged += OnCurrentCellChanged;
            m_table.ColumnWidthChanged += delegate(object sender, DataGridViewColumnEventArgs e)
            {
                if (!m_syncing && e.Column.Tag is TreeListColumn)
                {
                    ((TreeListColumn)e.Column.Tag).Width = e.Column.Width;
                }
            };
            m_table.MouseDown += OnTableMouseDown;
            m_table.MouseUp += OnTableMouseUp;
            m_table.Scroll += delegate
            {
                if (!m_syncing)
                {
                    CloseEditor();
                }
            };
            m_table.KeyDown += delegate(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.F2)
                {
                    ShowEditor();
                }
            };
            m_table.DialogKey = OnDialogKey;
        }

        public TreeListColumnCollection Columns { get; }
        public TreeListNodes Nodes { get; }
        public FilterConditionCollection FilterConditions { get; } = new FilterConditionCollection();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";

        public event CellValueChangedEventHandler CellValueChanged;

        public object DataSource
        {
            get { return m_dataSource; }
            set
            {
                m_dataSource = value;
                m_focusedNode = null;
                ReadDataSource(false);
            }
        }

        /// <summary>
        /// This property is read-only in this stub, so focus moves only through SetFocusedNode; the
        /// DevExpress FocusedNode property also has a setter.
        /// </summary>
        public TreeListNode FocusedNode
        {
            get { return m_focusedNode; }
        }

        /// <summary>
        /// The focused column; the first visible column until one is focused.
        /// </summary>
        public TreeListColumn FocusedColumn
        {
            get { return m_focusedColumn != null && m_focusedColumn.Visible ? m_focusedColumn : VisibleColumns.FirstOrDefault(); }
            set
            {
                if (CloseEditorCore())
                {
                    m_focusedColumn = value;
                    ShowFocus();
                }
            }
        }

        public BaseEdit ActiveEditor
        {
            get { return m_editor?.Editor; }
        }

        internal List<TreeListColumn> VisibleColumns
        {
            get { return Columns.Where(c => c.VisibleIndex >= 0).Select((c, i) => new { c, i }).OrderBy(x => x.c.VisibleIndex).ThenBy(x => x.i).Select(x => x.c).ToList(); }
        }

        public void BeginInit()
        {
            m_lock++;
        }

        public void EndInit()
        {
            m_lock--;
            OnColumnsChanged();
        }

        public void BeginUnboundLoad()
        {
            m_lock++;
        }

        public void EndUnboundLoad()
        {
            m_lock--;
            OnNodesChanged();
        }

        /// <summary>
        /// Adds an unbound node with the values (one per column) under the node parentNodeId
        /// (the Id AppendNode gave it; -1 for the root).
        /// </summary>
        public TreeListNode AppendNode(object nodeData, int parentNodeId)
        {
            TreeListNode node = new TreeListNode(this, m_nextId++, null, (object[])((object[])nodeData).Clone());
            TreeListNode parent = parentNodeId < 0 ? null : AllNodes().FirstOrDefault(n => n.Id == parentNodeId);
            (parent == null ? Nodes : parent.Nodes).Add(node);
            if (m_focusedNode == null)
            {
                m_focusedNode = node;
            }
            return node;
        }

        public object GetDataRecordByNode(TreeListNode node)
        {
            return node?.Record;
        }

        public void ExpandAll()
        {
            foreach (TreeListNode node in AllNodes())
            {
                node.SetExpanded(true);
            }
            OnNodesChanged();
        }

        public void SetFocusedNode(TreeListNode node)
        {
            if (node == m_focusedNode || !CloseEditorCore())
            {
                return;
            }
            for (TreeListNode parent = node?.ParentNode; parent != null; parent = parent.ParentNode)
            {
                parent.SetExpanded(true);
            }
            m_focusedNode = node;
            OnNodesChanged();
        }

        /// <summary>
        /// Removes the node with its children; in bound mode their records leave the data source.
        /// </summary>
        public void DeleteNode(TreeListNode node)
        {
            if (node == null)
            {
                return;
            }
            HideEditor();
            HashSet<TreeListNode> gone = new HashSet<TreeListNode>(Descendants(node));
            if (m_focusedNode == null || gone.Contains(m_focusedNode))
            {
                int index = m_shown.IndexOf(node);
                m_focusedNode = m_shown.Skip(index + 1).FirstOrDefault(n => !gone.Contains(n)) ?? m_shown.Take(Math.Max(0, index)).LastOrDefault();
            }
            if (node.Record == null)
            {
                (node.ParentNode == null ? Nodes : node.ParentNode.Nodes).Remove(node);
                return;
            }
            IList list = DataAccess.GetList(m_dataSource);
            foreach (TreeListNode record in gone)
            {
                if (record.Record is System.Data.DataRowView)
                {
                    ((System.Data.DataRowView)record.Record).Delete();
                }
                else
                {
                    list.Remove(record.Record);
                }
            }
            ReadDataSource(true);
        }

        /// <summary>
        /// Reads the data source again; the focused and the expanded records stay so.
        /// </summary>
        public void RefreshDataSource()
        {
            ReadDataSource(true);
        }

        public void LayoutChanged()
        {
            OnColumnsChanged();
        }

        /// <summary>
        /// Opens the focused column's editor on the focused node.
        /// </summary>
        public void ShowEditor()
        {
            TreeListColumn column = FocusedColumn;
            if (m_editor != null || m_focusedNode == null || column == null || !column.OptionsColumn.AllowEdit)
            {
                return;
            }
            // With no ColumnEdit, this stub always falls back to a text editor. DevExpress instead
            // picks a default editor from the column's data type, such as a check box for a
            // Boolean column.
            InplaceEditor editor = new InplaceEditor(column.ColumnEdit ?? (m_defaultEdit ?? (m_defaultEdit = new RepositoryItemTextEdit())),
                m_focusedNode.GetValue(column), column.OptionsColumn.ReadOnly);
            m_editor = editor;
            m_editorNode = m_focusedNode;
            m_editorColumn = column;
            int row = m_shown.IndexOf(m_focusedNode), tableColumn = VisibleColumns.IndexOf(column);
            if (row >= 0 && tableColumn >= 0 && row < m_table.RowCount)
            {
                Rectangle bounds = m_table.GetCellDisplayRectangle(tableColumn, row, false);
                if (tableColumn == 0)
                {
                    int indent = (m_focusedNode.Level + 1) * MarkWidth;
                    bounds = new Rectangle(bounds.X + indent, bounds.Y, bounds.Width - indent, bounds.Height);
                }
                editor.Show(m_table, bounds, delegate
                {
                    if (m_editor == editor)
                    {
                        CloseEditor();
                    }
                });
            }
        }

        /// <summary>
        /// Writes the editor's value when it changed (raising CellValueChanged) and closes it; a
        /// value that does not convert to the field's type keeps the editor open.
        /// </summary>
        public void CloseEditor()
        {
            CloseEditorCore();
        }

        public void HideEditor()
        {
            InplaceEditor editor = m_editor;
            if (editor != null)
            {
                m_editor = null;
                editor.Close();
                m_table.Invalidate();
            }
        }

        public void SaveLayoutToXml(string xmlFile)
        {
            // Only each column's VisibleIndex and Width are saved here, keyed by column name. The
            // DevExpress layout file holds many more settings of the tree list and its columns, in
            // its own XML format.
            LayoutFile.Save(xmlFile, "TreeList", Columns.SelectMany(c => new[]
            {
                new KeyValuePair<string, string>(c.Name + ".VisibleIndex", c.VisibleIndex.ToString(CultureInfo.InvariantCulture)),
                new KeyValuePair<string, string>(c.Name + ".Width", c.Width.ToString(CultureInfo.InvariantCulture))
            }));
        }

        /// <summary>
        /// Restores the columns' places and widths that SaveLayoutToXml saved.
        /// </summary>
        public void RestoreLayoutFromXml(string xmlFile)
        {
            Dictionary<string, string> values = LayoutFile.Load(xmlFile);
            foreach (TreeListColumn column in Columns)
            {
                if (values.TryGetValue(column.Name + ".Width", out string width))
                {
                    column.Width = int.Parse(width, CultureInfo.InvariantCulture);
                }
            }
            foreach (TreeListColumn column in Columns.Where(c => values.ContainsKey(c.Name + ".VisibleIndex")).ToList()
                .OrderBy(c => int.Parse(values[c.Name + ".VisibleIndex"], CultureInfo.InvariantCulture)))
            {
                column.VisibleIndex = int.Parse(values[column.Name + ".VisibleIndex"], CultureInfo.InvariantCulture);
            }
        }

        internal void OnColumnsChanged()
        {
            if (m_lock > 0)
            {
                return;
            }
            List<TreeListColumn> visible = VisibleColumns;
            m_syncing = true;
            try
            {
                m_table.Columns.Clear();
                for (int i = 0; i < visible.Count; i++)
                {
                    visible[i].SetVisibleIndex(i);
                    // Columns are made not sortable, so a header click never sorts the nodes here.
                    // In DevExpress, clicking a column header sorts by that column by default.
                    m_table.Columns.Add(new DataGridViewTextBoxColumn
                    {
                        Tag = visible[i], HeaderText = visible[i].Caption, Width = Math.Max(visible[i].MinWidth, visible[i].Width),
                        SortMode = DataGridViewColumnSortMode.NotSortable
                    });
                }
            }
            finally
            {
                m_syncing = false;
            }
            ShowNodes();
        }

        internal void OnNodesChanged()
        {
            if (m_lock == 0)
            {
                ShowNodes();
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            m_table.Focus();
        }

        /// <summary>
        /// Builds the nodes from the records of the data source; keep holds the focused and
        /// expanded records over.
        /// </summary>
        private void ReadDataSource(bool keep)
        {
            HideEditor();
            IList list = DataAccess.GetList(m_dataSource);
            if (list == null)
            {
                if (m_dataSource == null)
                {
                    m_lock++;
                    Nodes.Clear();
                    m_lock--;
                    ShowNodes();
                }
                return;
            }
            HashSet<object> expanded = new HashSet<object>(AllNodes().Where(n => n.Expanded && n.Record != null).Select(n => RecordKey(n.Record)));
            object focused = keep && m_focusedNode != null ? RecordKey(m_focusedNode.Record) : null;
            m_lock++;
            try
            {
                Nodes.Clear();
                List<TreeListNode> created = new List<TreeListNode>();
                Dictionary<string, TreeListNode> byKey = new Dictionary<string, TreeListNode>();
                for (int i = 0; i < list.Count; i++)
                {
                    TreeListNode node = new TreeListNode(this, i, list[i], null);
                    node.SetExpanded(keep && expanded.Contains(RecordKey(list[i])));
                    created.Add(node);
                    string key = KeyText(DataAccess.GetValue(list[i], KeyFieldName));
                    if (key != null && !byKey.ContainsKey(key))
                    {
                        byKey[key] = node;
                    }
                }
                foreach (TreeListNode node in created)
                {
                    string parentKey = KeyText(DataAccess.GetValue(node.Record, ParentFieldName));
                    TreeListNode parent;
                    if (parentKey != null && byKey.TryGetValue(parentKey, out parent) && parent != node)
                    {
                        parent.Nodes.Add(node);
                    }
                    else
                    {
                        Nodes.Add(node);
                    }
                }
                m_focusedNode = created.FirstOrDefault(n => focused != null && ReferenceEquals(RecordKey(n.Record), focused)) ?? Nodes.FirstNode;
                for (TreeListNode parent = m_focusedNode?.ParentNode; parent != null; parent = parent.ParentNode)
                {
                    parent.SetExpanded(true);
                }
            }
            finally
            {
                m_lock--;
            }
            ShowNodes();
        }

        private static object RecordKey(object record)
        {
            return record is System.Data.DataRowView ? ((System.Data.DataRowView)record).Row : record;
        }

        private static string KeyText(object value)
        {
            return value == null || value is DBNull ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private IEnumerable<TreeListNode> AllNodes()
        {
            return Nodes.SelectMany(Descendants);
        }

        private static IEnumerable<TreeListNode> Descendants(TreeListNode node)
        {
            return new[] { node }.Concat(node.Nodes.SelectMany(Descendants));
        }

        private bool Passes(TreeListNode node)
        {
            return !OptionsBehavior.EnableFiltering || FilterConditions.All(condition => condition.Fits(node));
        }

        /// <summary>
        /// Lists the nodes to show (children of expanded nodes that pass the filter) and shows them.
        /// </summary>
        private void ShowNodes()
        {
            m_shown.Clear();
            AddShown(Nodes);
            if (m_table.ColumnCount == 0 && Columns.Any(c => c.Visible))
            {
                OnColumnsChanged();
                return;
            }
            m_syncing = true;
            try
            {
                m_table.RowCount = m_table.ColumnCount == 0 ? 0 : m_shown.Count;
                m_table.Invalidate();
            }
            finally
            {
                m_syncing = false;
            }
            ShowFocus();
        }

        private void AddShown(TreeListNodes nodes)
        {
            foreach (TreeListNode node in nodes)
            {
                if (Passes(node))
                {
                    m_shown.Add(node);
                    if (node.Expanded)
                    {
                        AddShown(node.Nodes);
                    }
                }
            }
        }

        private void ShowFocus()
        {
            m_syncing = true;
            try
            {
                m_table.MoveTo(Math.Max(0, VisibleColumns.IndexOf(FocusedColumn)), m_shown.IndexOf(m_focusedNode));
            }
            finally
            {
                m_syncing = false;
            }
        }

        private bool CloseEditorCore()
        {
            InplaceEditor editor = m_editor;
            if (editor == null)
            {
                return true;
            }
            if (editor.Modified && !editor.ReadOnly)
            {
                object value = editor.Editor.EditValue;
                try
                {
                    m_editorNode.SetValue(m_editorColumn, value);
                }
                catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException)
                {
                    return false;
                }
                editor.Modified = false;
                CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(m_editorNode, m_editorColumn, value));
            }
            if (m_editor == editor)
            {
                HideEditor();
            }
            return true;
        }

        private void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            TreeListColumn column = m_table.Columns[e.ColumnIndex].Tag as TreeListColumn;
            if (column == null || e.RowIndex >= m_shown.Count)
            {
                return;
            }
            TreeListNode node = m_shown[e.RowIndex];
            object value = node.GetValue(column);
            string text = column.ColumnEdit != null ? column.ColumnEdit.GetDisplayText(value) : value == null || value is DBNull ? "" : value.ToString();
            if (e.ColumnIndex == 0)
            {
                // The tree shape is shown only as four spaces per level and a text +/- mark.
                // DevExpress draws expand buttons instead.
                text = new string(' ', node.Level * 4) + (node.HasChildren ? (node.Expanded ? "- " : "+ ") : "   ") + text;
            }
            e.Value = text;
        }

        private void OnCurrentCellChanged(object sender, EventArgs e)
        {
            DataGridViewCell cell = m_table.CurrentCell;
            if (m_syncing || cell == null || Control.MouseButtons != MouseButtons.None || cell.RowIndex >= m_shown.Count)
            {
                return;
            }
            FocusedColumn = m_table.Columns[cell.ColumnIndex].Tag as TreeListColumn;
            SetFocusedNode(m_shown[cell.RowIndex]);
        }

        /// <summary>
        /// A click on a node focuses it; on the +/- mark it also expands or collapses the node.
        /// </summary>
        private void OnTableMouseDown(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo hit = m_table.HitTest(e.X, e.Y);
            if (hit.Type != DataGridViewHitTestType.Cell || hit.RowIndex >= m_shown.Count)
            {
                return;
            }
            TreeListNode node = m_shown[hit.RowIndex];
            TreeListColumn column = m_table.Columns[hit.ColumnIndex].Tag as TreeListColumn;
            m_mouseDownOnFocusedCell = node == m_focusedNode && column == FocusedColumn;
            Rectangle cell = m_table.GetCellDisplayRectangle(hit.ColumnIndex, hit.RowIndex, false);
            if (hit.ColumnIndex == 0 && node.HasChildren && e.X - cell.X < (node.Level + 1) * MarkWidth)
            {
                CloseEditor();
                node.Expanded = !node.Expanded;
                m_mouseDownOnFocusedCell = false;
            }
            FocusedColumn = column;
            SetFocusedNode(node);
        }

        private void OnTableMouseUp(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo hit = m_table.HitTest(e.X, e.Y);
            if (m_mouseDownOnFocusedCell && hit.Type == DataGridViewHitTestType.Cell && hit.RowIndex < m_shown.Count && m_shown[hit.RowIndex] == m_focusedNode)
            {
                ShowEditor();
            }
        }

        private bool OnDialogKey(Keys keyData)
        {
            if (m_editor != null && keyData == Keys.Enter)
            {
                CloseEditor();
                return true;
            }
            if (m_editor != null && keyData == Keys.Escape)
            {
                HideEditor();
                return true;
            }
            return false;
        }
    }
}
