// Stand-in for DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo: what of a grid lies under a point.
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public GridHitInfo(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; private set; }

        /// <summary>Whether the point is on a data row.</summary>
        public bool InRow
        {
            get { return RowHandle >= 0; }
        }
    }
}
