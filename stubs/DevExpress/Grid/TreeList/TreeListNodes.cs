// Stand-in for DevExpress WinForms (DevExpress.XtraTreeList.Nodes): the nodes of a tree list, each holding a data record or (unbound) its own values.
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        private bool m_expanded;

        internal TreeListNode(TreeList treeList, int id, object record, object[] values)
        {
            TreeList = treeList;
            Id = id;
            Record = record;
            Values = values;
            Nodes = new TreeListNodes(treeList, this);
        }

        public TreeList TreeList { get; }
        public int Id { get; }
        public TreeListNode ParentNode { get; internal set; }
        public TreeListNodes Nodes { get; }

        /// <summary>
        /// The data record of a bound node (null when unbound).
        /// </summary>
        internal object Record { get; }

        internal object[] Values { get; }

        public bool HasChildren
        {
            get { return Nodes.Count > 0; }
        }

        public int Level
        {
            get { return ParentNode == null ? 0 : ParentNode.Level + 1; }
        }

        public bool Expanded
        {
            get { return m_expanded; }
            set { m_expanded = value; TreeList.OnNodesChanged(); }
        }

        /// <summary>
        /// Only a column object is accepted here, while DevExpress's GetValue also takes a field
        /// name or a column index.
        /// </summary>
        public object GetValue(TreeListColumn column)
        {
            if (Record != null)
            {
                return DataAccess.GetValue(Record, column.FieldName);
            }
            int index = TreeList.Columns.IndexOf(column);
            return Values != null && index >= 0 && index < Values.Length ? Values[index] : null;
        }

        internal void SetValue(TreeListColumn column, object value)
        {
            if (Record != null)
            {
                DataAccess.SetValue(Record, column.FieldName, value);
                return;
            }
            int index = TreeList.Columns.IndexOf(column);
            if (Values != null && index >= 0 && index < Values.Length)
            {
                Values[index] = value;
            }
        }

        internal void SetExpanded(bool expanded)
        {
            m_expanded = expanded;
        }
    }

    /// <summary>
    /// The child nodes of a node (or the tree's root nodes); a node added here gets this parent.
    /// </summary>
    public class TreeListNodes : DxCollection<TreeListNode>
    {
        private readonly TreeList m_treeList;
        private readonly TreeListNode m_parent;

        internal TreeListNodes(TreeList treeList, TreeListNode parent)
        {
            m_treeList = treeList;
            m_parent = parent;
        }

        public TreeListNode FirstNode
        {
            get { return Count > 0 ? this[0] : null; }
        }

        public TreeListNode LastNode
        {
            get { return Count > 0 ? this[Count - 1] : null; }
        }

        protected override void InsertItem(int index, TreeListNode item)
        {
            item.ParentNode = m_parent;
            base.InsertItem(index, item);
        }

        protected override void OnChanged()
        {
            base.OnChanged();
            m_treeList.OnNodesChanged();
        }
    }
}
