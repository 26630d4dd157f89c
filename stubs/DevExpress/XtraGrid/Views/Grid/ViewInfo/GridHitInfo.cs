// Stand-in for DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo: what lies at a point of a grid view.
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public GridHitInfo(bool inRow)
        {
            InRow = inRow;
        }

        /// <summary>Whether the point is on a data row (not a header or empty space).</summary>
        public bool InRow { get; private set; }
    }
}
