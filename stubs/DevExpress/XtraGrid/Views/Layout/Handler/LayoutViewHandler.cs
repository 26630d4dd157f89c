// Stand-in for DevExpress.XtraGrid.Views.Layout.Handler.LayoutViewHandler (DevExpress): a layout view's input handler.
namespace DevExpress.XtraGrid.Views.Layout.Handler
{
    public class LayoutViewHandler : DevExpress.XtraGrid.Views.Base.Handler.BaseViewHandler
    {
        public LayoutViewHandler(LayoutView view)
            : base(view)
        {
        }
    }
}
