// Stand-in for DevExpress.XtraGrid.Views.Layout.Drawing.LayoutViewDrawArgs (DevExpress).
namespace DevExpress.XtraGrid.Views.Layout.Drawing
{
    public class LayoutViewDrawArgs
    {
    }
}
