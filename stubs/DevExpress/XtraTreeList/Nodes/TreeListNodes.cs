// Stand-in for DevExpress.XtraTreeList.Nodes.TreeListNodes (DevExpress): the tree list's nodes.
using System.Collections.ObjectModel;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNodes : Collection<TreeListNode>
    {
    }
}
