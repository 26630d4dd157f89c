// Stand-in for DevExpress.XtraTreeList.Nodes.TreeListNode: one node of a tree list, bound to one
// record of the tree's data source, with its check, expand and filter state.
namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        private bool _checked;
        private bool _expanded;

        internal TreeListNode(TreeList treeList, TreeListNode parent, object record, int id)
        {
            TreeList = treeList;
            ParentNode = parent;
            Record = record;
            Id = id;
            Visible = true;
            Nodes = new TreeListNodes();
        }

        public TreeList TreeList { get; private set; }
        public TreeListNode ParentNode { get; private set; }
        public TreeListNodes Nodes { get; private set; }
        /// <summary>The node's number in the tree, in the order the records came.</summary>
        public int Id { get; private set; }
        /// <summary>Whether a filter lets the node show.</summary>
        public bool Visible { get; set; }
        internal object Record { get; private set; }

        /// <summary>0 for a root node, 1 for its children, and so on.</summary>
        public int Level
        {
            get { return ParentNode == null ? 0 : ParentNode.Level + 1; }
        }

        public bool HasChildren
        {
            get { return Nodes.Count > 0; }
        }

        public bool Checked
        {
            get { return _checked; }
            set
            {
                _checked = value;
                TreeList.InvalidateNode(this);
            }
        }

        public bool Expanded
        {
            get { return _expanded; }
            set
            {
                _expanded = value;
                TreeList.LayoutNodes();
            }
        }

        internal void SetParent(TreeListNode parent)
        {
            ParentNode = parent;
        }

        internal void SetState(bool isChecked, bool expanded)
        {
            _checked = isChecked;
            _expanded = expanded;
        }
    }
}
