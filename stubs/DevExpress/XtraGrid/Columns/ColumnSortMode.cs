// Stand-in for DevExpress.XtraGrid.Columns.ColumnSortMode (DevExpress).
namespace DevExpress.XtraGrid.Columns
{
    public enum ColumnSortMode
    {
        Default, Value, DisplayText, Custom 
    }
}
