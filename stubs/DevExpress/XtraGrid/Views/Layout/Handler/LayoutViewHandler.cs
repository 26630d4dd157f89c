// Stand-in for DevExpress.XtraGrid.Views.Layout.Handler.LayoutViewHandler (DevExpress).
namespace DevExpress.XtraGrid.Views.Layout.Handler
{
    public class LayoutViewHandler : DevExpress.XtraGrid.Views.Base.Handler.BaseViewHandler
    {
    }
}
