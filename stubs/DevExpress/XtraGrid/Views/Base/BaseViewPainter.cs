// Stand-in for DevExpress.XtraGrid.Views.Base.BaseViewPainter (DevExpress): draws a view.
namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseViewPainter
    {
        public BaseViewPainter(BaseView view)
        {
            View = view;
        }

        public BaseView View { get; private set; }
    }
}
