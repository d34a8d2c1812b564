// Stand-in for DevExpress WinForms (DevExpress.XtraTreeList.Columns): tree list columns, bound to a field of the records by FieldName.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    /// <summary>
    /// A column shows the field FieldName of the records (in unbound mode the node's value at the
    /// column's position in Columns). VisibleIndex works as in the grid: setting it within a tree
    /// moves the column there, Visible = true appends a hidden column.
    /// </summary>
    public class TreeListColumn
    {
        private string m_caption = "";
        private int m_visibleIndex = -1;
        private int m_width = 75;

        internal TreeList TreeList { get; set; }

        public string Name { get; set; } = "";
        public string FieldName { get; set; } = "";
        public int MinWidth { get; set; } = 20;
        public RepositoryItem ColumnEdit { get; set; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();

        public string Caption
        {
            get { return m_caption; }
            set { m_caption = value ?? ""; TreeList?.OnColumnsChanged(); }
        }

        public int Width
        {
            get { return m_width; }
            set { m_width = value; TreeList?.OnColumnsChanged(); }
        }

        public bool Visible
        {
            get { return m_visibleIndex >= 0; }
            set
            {
                if (value != Visible)
                {
                    VisibleIndex = value ? (TreeList == null ? int.MaxValue : TreeList.VisibleColumns.Count) : -1;
                }
            }
        }

        public int VisibleIndex
        {
            get { return m_visibleIndex; }
            set
            {
                if (TreeList == null)
                {
                    m_visibleIndex = value;
                    return;
                }
                List<TreeListColumn> visible = TreeList.VisibleColumns.Where(c => c != this).ToList();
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
                TreeList.OnColumnsChanged();
            }
        }

        internal void SetVisibleIndex(int index)
        {
            m_visibleIndex = index;
        }
    }

    public class TreeListColumnCollection : DxCollection<TreeListColumn>
    {
        private readonly TreeList m_treeList;

        internal TreeListColumnCollection(TreeList treeList)
        {
            m_treeList = treeList;
        }

        protected override void InsertItem(int index, TreeListColumn item)
        {
            item.TreeList = m_treeList;
            base.InsertItem(index, item);
        }

        protected override void OnChanged()
        {
            base.OnChanged();
            m_treeList.OnColumnsChanged();
        }
    }
}
