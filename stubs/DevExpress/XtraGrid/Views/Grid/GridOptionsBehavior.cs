// Stand-in for DevExpress.XtraGrid.Views.Grid.GridOptionsBehavior: what the user may do in a view.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsBehavior
    {
        public bool CopyToClipboardWithColumnHeaders { get; set; }
    }
}
