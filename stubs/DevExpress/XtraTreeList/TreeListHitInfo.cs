// Stand-in for DevExpress.XtraTreeList.TreeListHitInfo (DevExpress): the node and column at a point.
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeListHitInfo
    {
        public HitInfoType HitInfoType { get; internal set; }
        public TreeListColumn Column { get; internal set; }
        public TreeListNode Node { get; internal set; }
    }
}
