// Stand-in for DevExpress.XtraGrid.Views.Base.Handler.BaseViewHandler (DevExpress): takes a view's
// mouse and keyboard input.
namespace DevExpress.XtraGrid.Views.Base.Handler
{
    public class BaseViewHandler
    {
        public BaseViewHandler(BaseView view)
        {
            View = view;
        }

        public BaseView View { get; private set; }
    }
}
