// Stand-in for DevExpress.XtraGrid.Views.Layout.LayoutViewAppearances (DevExpress).
namespace DevExpress.XtraGrid.Views.Layout
{
    public class LayoutViewAppearances
    {
    }
}
