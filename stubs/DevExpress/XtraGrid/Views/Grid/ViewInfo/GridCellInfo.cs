// Stand-in for DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo (DevExpress): a cell of a
// view: its column, row and value.
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridCellInfo
    {
        public GridCellInfo(GridColumn column, int rowHandle)
        {
            Column = column;
            RowHandle = rowHandle;
        }

        public GridColumn Column { get; private set; }
        public int RowHandle { get; private set; }

        public object CellValue
        {
            get { return Column.View == null ? null : Column.View.GetRowCellValue(RowHandle, Column); }
        }
    }
}
