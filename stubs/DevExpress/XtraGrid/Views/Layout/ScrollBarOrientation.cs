// Stand-in for DevExpress.XtraGrid.Views.Layout.ScrollBarOrientation (DevExpress).
namespace DevExpress.XtraGrid.Views.Layout
{
    public enum ScrollBarOrientation
    {
        Default, Horizontal, Vertical
    }
}
