// Stand-in for DevExpress.XtraTreeList.Nodes.TreeListNode (DevExpress): a node of a bound tree
// list; its Id is the record's index in the data source.
namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        internal TreeListNode(TreeList treeList, int id)
        {
            TreeList = treeList;
            Id = id;
        }

        public TreeList TreeList { get; private set; }
        public int Id { get; private set; }
    }
}
