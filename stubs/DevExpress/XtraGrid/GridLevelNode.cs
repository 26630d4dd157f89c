// Stand-in for DevExpress.XtraGrid.GridLevelNode: a level of a grid's master-detail tree (the
// stand-in grid shows the main level only).

namespace DevExpress.XtraGrid
{
    public class GridLevelNode
    {
        public GridLevelNode()
        {
            Nodes = new GridLevelNodeCollection();
        }

        public string RelationName { get; set; }
        public GridLevelNodeCollection Nodes { get; private set; }
    }
}
