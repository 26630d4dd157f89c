// Stand-in for DevExpress.XtraGrid.GridLevelNode: a level of master-detail views (the grid shows the
// main view only).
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
