// Stand-in for DevExpress WinForms (DevExpress.XtraGrid): the WinForms table in which the grid, the tree list and the vertical grid show their rows, and the in-place editor placed over one cell.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// A read-only DataGridView in virtual mode: its owner supplies cell texts and does the
    /// editing itself. DialogKey sees Enter, Escape and the other dialog keys first (also those
    /// pressed in an in-place editor, which is a child of the table).
    /// </summary>
    internal class GridTable : DataGridView
    {
        public GridTable()
        {
            VirtualMode = true;
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            AllowUserToOrderColumns = false;
            MultiSelect = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            BackgroundColor = SystemColors.Window;
            Dock = DockStyle.Fill;
            RowHeadersWidth = 30;
        }

        /// <summary>
        /// Returns true when it handled the key.
        /// </summary>
        public Func<Keys, bool> DialogKey { get; set; }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (DialogKey != null && DialogKey(keyData))
            {
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Sets CurrentCell without letting a refused change throw; not in a table with no room for
        /// a row, where Mono's scrolling to the cell fails.
        /// </summary>
        public void MoveTo(int column, int row)
        {
            if (row < 0 || row >= RowCount || column < 0 || column >= ColumnCount || row > 0 && DisplayedRowCount(false) == 0)
            {
                return;
            }
            try
            {
                if (CurrentCell == null || CurrentCell.RowIndex != row || CurrentCell.ColumnIndex != column)
                {
                    CurrentCell = this[column, row];
                }
            }
            catch (InvalidOperationException)
            {
            }
        }
    }

    /// <summary>
    /// An editor that a repository item created for one cell: it starts with the cell's value,
    /// notes whether its EditValue changed since, and shows over the cell while its table shows it.
    /// </summary>
    internal sealed class InplaceEditor
    {
        public InplaceEditor(RepositoryItem item, object value, bool readOnly)
        {
            Editor = item.CreateEditor();
            Editor.EditValue = value;
            ReadOnly = readOnly;
            Editor.EditValueChanged += delegate { Modified = true; };
        }

        public BaseEdit Editor { get; }
        public bool Modified { get; set; }
        public bool ReadOnly { get; }

        /// <summary>
        /// Places the editor over bounds in table and gives it the focus; left calls back when the
        /// focus leaves it.
        /// </summary>
        public void Show(GridTable table, Rectangle bounds, Action left)
        {
            if (bounds.Width <= 0 || bounds.Height <= 0)
            {
                return;
            }
            Editor.Bounds = bounds;
            table.Controls.Add(Editor);
            Editor.BringToFront();
            Editor.Focus();
            Editor.Leave += delegate
            {
                if (table.IsHandleCreated)
                {
                    table.BeginInvoke(left);
                }
            };
        }

        public void Close()
        {
            Control parent = Editor.Parent;
            if (parent != null)
            {
                bool hadFocus = Editor.ContainsFocus;
                parent.Controls.Remove(Editor);
                if (hadFocus)
                {
                    parent.Focus();
                }
            }
            Editor.Dispose();
        }
    }
}
