// Stand-in for DevExpress.XtraTreeList.CellValueChangedEventArgs (DevExpress): a tree list cell's new
// value. It is declared here, in XtraTreeList.Nodes, so that the files that import both the tree
// list's and the grid's namespaces see the grid's class of the same name.
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList.Nodes
{
    public class CellValueChangedEventArgs : DevExpress.XtraTreeList.NodeEventArgs
    {
        public CellValueChangedEventArgs(TreeListNode node, TreeListColumn column, object value)
            : base(node)
        {
            Column = column;
            Value = value;
        }

        public TreeListColumn Column { get; private set; }
        public object Value { get; private set; }
    }

}
