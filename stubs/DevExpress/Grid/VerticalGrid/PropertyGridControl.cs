// Stand-in for DevExpress WinForms (DevExpress.XtraVerticalGrid): the property grid, whose rows show and edit properties of SelectedObject, in a two-column table.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    public class VGridAppearanceCollection
    {
        public AppearanceObject RowHeaderPanel { get; } = new AppearanceObject();
    }

    public class VGridOptionsView
    {
        public bool FixRowHeaderPanelWidth { get; set; }
    }

    /// <summary>
    /// Rows of a vertical grid (or a row's child rows); any change shows at once.
    /// </summary>
    public class VGridRows : DxCollection<BaseRow>
    {
        internal VGridControlBase Grid { get; set; }

        protected override void InsertItem(int index, BaseRow item)
        {
            item.SetGrid(Grid);
            base.InsertItem(index, item);
        }

        protected override void OnChanged()
        {
            base.OnChanged();
            Grid?.OnRowsChanged();
        }
    }

    /// <summary>
    /// A table of rows: a row's caption on the left, its value on the right; category rows are
    /// headings followed by their child rows.
    /// </summary>
    public abstract class VGridControlBase : Control
    {
        internal VGridControlBase()
        {
            Rows = new VGridRows { Grid = this };
        }

        public VGridAppearanceCollection Appearance { get; } = new VGridAppearanceCollection();
        public VGridOptionsView OptionsView { get; } = new VGridOptionsView();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public VGridRows Rows { get; }

        internal abstract void OnRowsChanged();
    }

    /// <summary>
    /// Each editor row shows the property FieldName of SelectedObject through its RowEdit.
    /// Editing: FocusedRow and ShowEditor open the row's RowEdit (a text editor when it has none),
    /// CloseEditor writes a changed value to the property and raises CellValueChanged. A click on a
    /// value opens its editor, Enter closes it, Escape drops the edit.
    /// </summary>
    public class PropertyGridControl : VGridControlBase, ISupportInitialize
    {
        private readonly GridTable m_table = new GridTable();
        private readonly List<BaseRow> m_shown = new List<BaseRow>();
        private object m_selectedObject;
        private BaseRow m_focusedRow;
        private InplaceEditor m_editor;
        private BaseRow m_editorRow;
        private RepositoryItemTextEdit m_defaultEdit;
        private int m_rowHeaderWidth = 100;
        private int m_lock;

        public PropertyGridControl()
        {
            m_table.RowHeadersVisible = false;
            m_table.ColumnHeadersVisible = false;
            m_table.Columns.Add(new DataGridViewTextBoxColumn { Width = m_rowHeaderWidth, SortMode = DataGridViewColumnSortMode.NotSortable });
            m_table.Columns.Add(new DataGridViewTextBoxColumn { AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, SortMode = DataGridViewColumnSortMode.NotSortable });
            Controls.Add(m_table);
            Size = new Size(250, 200);
            m_table.CellValueNeeded += OnCellValueNeeded;
            m_table.CellFormatting += delegate(object sender, DataGridViewCellFormattingEventArgs e)
            {
                if (e.RowIndex < m_shown.Count && m_shown[e.RowIndex] is CategoryRow)
                {
                    e.CellStyle.BackColor = e.CellStyle.SelectionBackColor = SystemColors.Control;
                    e.CellStyle.ForeColor = e.CellStyle.SelectionForeColor = SystemColors.ControlText;
                }
            };
            m_table.Scroll += delegate { CloseEditor(); };
            m_table.CellMouseClick += delegate(object sender, DataGridViewCellMouseEventArgs e)
            {
                if (e.RowIndex >= 0 && e.RowIndex < m_shown.Count && e.Button == MouseButtons.Left)
                {
                    FocusedRow = m_shown[e.RowIndex];
                    if (e.ColumnIndex == 1)
                    {
                        ShowEditor();
                    }
                }
            };
            m_table.DialogKey = delegate(Keys keyData)
            {
                if (m_editor != null && (keyData == Keys.Enter || keyData == Keys.Escape))
                {
                    if (keyData == Keys.Enter)
                    {
                        CloseEditor();
                    }
                    else
                    {
                        HideEditor();
                    }
                    return true;
                }
                return false;
            };
        }

        public event CellValueChangedEventHandler CellValueChanged;

        public int RecordWidth { get; set; } = 100;
        public IServiceProvider ServiceProvider { get; set; }

        public int RowHeaderWidth
        {
            get { return m_rowHeaderWidth; }
            set
            {
                m_rowHeaderWidth = value;
                m_table.Columns[0].Width = Math.Max(5, value);
            }
        }

        /// <summary>
        /// Setting an object only repaints the rows already in Rows. This stub creates no rows from
        /// the object's properties, unlike DevExpress's property grid, which generates rows for
        /// them by default.
        /// </summary>
        public object SelectedObject
        {
            get { return m_selectedObject; }
            set
            {
                HideEditor();
                m_selectedObject = value;
                m_table.Invalidate();
            }
        }

        public BaseRow FocusedRow
        {
            get { return m_focusedRow; }
            set
            {
                if (value == m_focusedRow)
                {
                    return;
                }
                CloseEditor();
                m_focusedRow = value;
                int index = m_shown.IndexOf(value);
                if (index >= 0)
                {
                    m_table.MoveTo(1, index);
                }
            }
        }

        public BaseEdit ActiveEditor
        {
            get { return m_editor?.Editor; }
        }

        public void BeginInit()
        {
            m_lock++;
        }

        public void EndInit()
        {
            m_lock--;
            OnRowsChanged();
        }

        /// <summary>
        /// Shows the properties' current values (they may have changed outside the grid).
        /// </summary>
        public override void Refresh()
        {
            m_table.Invalidate();
            base.Refresh();
        }

        /// <summary>
        /// Opens the focused editor row's RowEdit on its value.
        /// </summary>
        public void ShowEditor()
        {
            EditorRow row = m_focusedRow as EditorRow;
            if (m_editor != null || row == null || m_selectedObject == null)
            {
                return;
            }
            // Every property type gets the same text editor here, whereas DevExpress picks a
            // default editor by the property's type, such as a check box for a bool.
            RepositoryItem item = row.Properties.RowEdit ?? (m_defaultEdit ?? (m_defaultEdit = new RepositoryItemTextEdit()));
            InplaceEditor editor = new InplaceEditor(item, DataAccess.GetValue(m_selectedObject, row.Properties.FieldName), false);
            m_editor = editor;
            m_editorRow = row;
            int index = m_shown.IndexOf(row);
            if (index >= 0 && index < m_table.RowCount)
            {
                editor.Show(m_table, m_table.GetCellDisplayRectangle(1, index, false), delegate
                {
                    if (m_editor == editor)
                    {
                        CloseEditor();
                    }
                });
            }
        }

        /// <summary>
        /// Writes a changed value to SelectedObject's property, raises CellValueChanged and closes the
        /// editor; a value that does not convert to the property's type keeps the editor open.
        /// </summary>
        public void CloseEditor()
        {
            InplaceEditor editor = m_editor;
            if (editor == null)
            {
                return;
            }
            if (editor.Modified)
            {
                object value = editor.Editor.EditValue;
                try
                {
                    DataAccess.SetValue(m_selectedObject, m_editorRow.Properties.FieldName, value);
                }
                catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException)
                {
                    return;
                }
                editor.Modified = false;
                CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(m_editorRow, value));
            }
            if (m_editor == editor)
            {
                HideEditor();
            }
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

        internal override void OnRowsChanged()
        {
            if (m_lock > 0 || m_table == null)
            {
                return;
            }
            m_shown.Clear();
            AddShown(Rows);
            m_table.RowCount = m_shown.Count;
            for (int i = 0; i < m_shown.Count; i++)
            {
                if (m_shown[i].Height > 0)
                {
                    m_table.Rows[i].Height = m_shown[i].Height;
                }
            }
            m_table.Invalidate();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            m_table.Focus();
        }

        /// <summary>
        /// Child rows are always listed in this stub, so no row can be collapsed, unlike
        /// DevExpress, where a row's Expanded state hides its children.
        /// </summary>
        private void AddShown(VGridRows rows)
        {
            foreach (BaseRow row in rows)
            {
                m_shown.Add(row);
                AddShown(row.ChildRows);
            }
        }

        private void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.RowIndex >= m_shown.Count)
            {
                return;
            }
            BaseRow row = m_shown[e.RowIndex];
            if (e.ColumnIndex == 0)
            {
                e.Value = (row is CategoryRow ? "" : "    ") + row.Properties.Caption;
            }
            else if (row is EditorRow && m_selectedObject != null)
            {
                object value = DataAccess.GetValue(m_selectedObject, row.Properties.FieldName);
                e.Value = row.Properties.RowEdit != null ? row.Properties.RowEdit.GetDisplayText(value) : value == null || value is DBNull ? "" : value.ToString();
            }
        }
    }
}

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class RowProperties
    {
        public string Caption { get; set; } = "";
        public string FieldName { get; set; } = "";
        public RepositoryItem RowEdit { get; set; }
    }

    public abstract class BaseRow
    {
        protected BaseRow()
        {
            ChildRows = new VGridRows();
        }

        public VGridRows ChildRows { get; }
        public int Height { get; set; } = -1;
        public string Name { get; set; } = "";
        public RowProperties Properties { get; } = new RowProperties();

        internal void SetGrid(VGridControlBase grid)
        {
            ChildRows.Grid = grid;
            foreach (BaseRow child in ChildRows)
            {
                child.SetGrid(grid);
            }
        }
    }

    public class CategoryRow : BaseRow
    {
    }

    public class EditorRow : BaseRow
    {
    }
}

namespace DevExpress.XtraVerticalGrid.Events
{
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(BaseRow row, object value)
        {
            Row = row;
            Value = value;
        }

        public BaseRow Row { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
}
