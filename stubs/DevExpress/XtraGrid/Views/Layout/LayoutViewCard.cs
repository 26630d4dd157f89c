// Stand-in for DevExpress.XtraGrid.Views.Layout.LayoutViewCard (DevExpress).
namespace DevExpress.XtraGrid.Views.Layout
{
    public class LayoutViewCard
    {
    }
}
