// Stand-in for DevExpress.XtraGrid.GridLevelNodeCollection: the child levels of a GridLevelNode.
using System.Collections.ObjectModel;

namespace DevExpress.XtraGrid
{
    /// <summary>The child levels of a GridLevelNode.</summary>
    public class GridLevelNodeCollection : Collection<GridLevelNode>
    {
        public void AddRange(GridLevelNode[] nodes)
        {
            foreach (var node in nodes) Add(node);
        }
    }
}
