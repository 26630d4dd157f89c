// Stand-in for DevExpress.XtraGrid.Columns.FilterPopupMode (DevExpress): the kind of a column's filter drop-down.
namespace DevExpress.XtraGrid.Columns
{
    public enum FilterPopupMode
    {
        Default, List, CheckedList
    }
}
