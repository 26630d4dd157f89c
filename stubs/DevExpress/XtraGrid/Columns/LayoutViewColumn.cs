// Stand-in for DevExpress.XtraGrid.Columns.LayoutViewColumn (DevExpress): a column (field) of a layout view.
namespace DevExpress.XtraGrid.Columns
{
    public class LayoutViewColumn : GridColumn
    {
    }
}
