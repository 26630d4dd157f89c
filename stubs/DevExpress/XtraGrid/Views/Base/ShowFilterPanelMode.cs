// Stand-in for DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode (the stand-in grid has no filter panel).
namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode
    {
        Default,
        ShowAlways,
        Never
    }
}
