// Stand-in for DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo: what lies under a point of a
// grid view (its row and column; none over the header or empty space).
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public GridHitInfo(int rowHandle, GridColumn column)
        {
            RowHandle = rowHandle;
            Column = column;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }

        public bool InRowCell
        {
            get { return RowHandle >= 0 && Column != null; }
        }

        /// <summary>Whether the point is on a data row (not a header or empty space).</summary>
        public bool InRow
        {
            get { return RowHandle >= 0; }
        }
    }
}
