// Stand-in for DevExpress.XtraGrid.Columns.ColumnFilterMode (DevExpress).
namespace DevExpress.XtraGrid.Columns
{
    public enum ColumnFilterMode
    {
        Value, DisplayText 
    }
}
