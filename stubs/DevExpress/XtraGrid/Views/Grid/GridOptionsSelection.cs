// Stand-in for DevExpress.XtraGrid.Views.Grid.GridOptionsSelection.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
    }
}
