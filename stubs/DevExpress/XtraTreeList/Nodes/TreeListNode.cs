// Stand-in for DevExpress.XtraTreeList.Nodes.TreeListNode (DevExpress): a node of a bound tree
// list; its Id is the record's index in the data source. A node has its child nodes, and its
// check and expand state.
namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        private bool _checked;
        private bool _expanded;

        internal TreeListNode(TreeList treeList, int id)
        {
            TreeList = treeList;
            Id = id;
            Visible = true;
            Nodes = new TreeListNodes();
        }

        public TreeList TreeList { get; private set; }
        public int Id { get; private set; }
        public TreeListNode ParentNode { get; private set; }
        /// <summary>The child nodes.</summary>
        public TreeListNodes Nodes { get; private set; }
        /// <summary>The record the node shows.</summary>
        internal object Record { get; set; }
        /// <summary>Whether a filter lets the node show.</summary>
        public bool Visible { get; set; }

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
