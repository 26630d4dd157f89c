// Stand-in for DevExpress.XtraGrid.Views.Layout.Drawing.LayoutViewElementsPainter (DevExpress).
namespace DevExpress.XtraGrid.Views.Layout.Drawing
{
    public class LayoutViewElementsPainter
    {
    }
}
