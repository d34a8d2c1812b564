// Stand-in for DevExpress WinForms (DevExpress.XtraGrid): the grid control, which shows its MainView's rows from DataSource in a WinForms table.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public enum ColumnGroupInterval { Default, Value, Date, DateMonth, DateYear, DateRange, Alphabetical, DisplayText }

    public class ControlNavigator
    {
        public string Name { get; set; } = "";
    }

    public class ViewRepositoryCollection : DxCollection<BaseView>
    {
    }

    public class GridSummaryItem
    {
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
    }

    /// <summary>
    /// Holds the table its MainView draws into. DataSource is a DataTable, DataView or a list
    /// (ArrayList, IList of entities); setting it makes the main view read the rows again. Mouse,
    /// key and drag events of the table are raised on the grid control as well, with the same
    /// coordinates (the table fills the control), and Focused is true while the table has the focus.
    /// </summary>
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        private object m_dataSource;
        private BaseView m_mainView;

        public GridControl()
        {
            Table = new GridTable();
            Controls.Add(Table);
            Size = new Size(400, 200);
            Table.MouseDown += delegate(object sender, MouseEventArgs e) { OnMouseDown(e); };
            Table.MouseUp += delegate(object sender, MouseEventArgs e) { OnMouseUp(e); };
            Table.MouseMove += delegate(object sender, MouseEventArgs e) { OnMouseMove(e); };
            Table.DoubleClick += delegate { OnDoubleClick(EventArgs.Empty); };
            Table.DragOver += delegate(object sender, DragEventArgs e) { OnDragOver(e); };
            Table.DragDrop += delegate(object sender, DragEventArgs e) { OnDragDrop(e); };
            Table.DragEnter += delegate(object sender, DragEventArgs e) { OnDragEnter(e); };
        }

        public static int NewItemRowHandle
        {
            get { return int.MinValue + 1; }
        }

        internal GridTable Table { get; }

        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();

        public object DataSource
        {
            get { return m_dataSource; }
            set
            {
                m_dataSource = value;
                m_mainView?.OnDataSourceChanged();
            }
        }

        public BaseView MainView
        {
            get { return m_mainView; }
            set
            {
                if (m_mainView == value)
                {
                    return;
                }
                m_mainView?.Detach();
                m_mainView = value;
                if (value != null)
                {
                    value.GridControl = this;
                    value.Attach();
                    value.OnDataSourceChanged();
                }
            }
        }

        public new bool Focused
        {
            get { return ContainsFocus; }
        }

        public bool IsFocused
        {
            get { return ContainsFocus; }
        }

        public override bool AllowDrop
        {
            get { return base.AllowDrop; }
            set
            {
                base.AllowDrop = value;
                Table.AllowDrop = value;
            }
        }

        /// <summary>
        /// Makes the main view read the rows of DataSource again.
        /// </summary>
        public void RefreshDataSource()
        {
            m_mainView?.OnDataSourceChanged();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Table.Focus();
        }
    }
}
