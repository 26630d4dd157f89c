// Stand-in for DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo: what lies under a point of the grid.
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public GridHitInfo(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        /// <summary>The row under the point; InvalidRowHandle over no row.</summary>
        public int RowHandle { get; private set; }
    }
}
