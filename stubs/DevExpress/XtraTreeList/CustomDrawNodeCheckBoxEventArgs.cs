// Stand-in for DevExpress.XtraTreeList.CustomDrawNodeCheckBoxEventArgs: a node's check box about to
// be drawn; a handler that sets Handled without drawing leaves the node with no check box.
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class CustomDrawNodeCheckBoxEventArgs : System.EventArgs
    {
        public CustomDrawNodeCheckBoxEventArgs(TreeListNode node)
        {
            Node = node;
        }

        public TreeListNode Node { get; private set; }
        public bool Handled { get; set; }
    }
}
