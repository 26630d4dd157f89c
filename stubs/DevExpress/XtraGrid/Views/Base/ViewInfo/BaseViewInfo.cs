// Stand-in for DevExpress.XtraGrid.Views.Base.ViewInfo.BaseViewInfo (DevExpress): a view's layout:
// where it is drawn.
using System.Drawing;

namespace DevExpress.XtraGrid.Views.Base.ViewInfo
{
    public class BaseViewInfo
    {
        public BaseViewInfo(BaseView view)
        {
            View = view;
        }

        public BaseView View { get; private set; }

        public Rectangle Bounds
        {
            get { return View.GridControl == null ? Rectangle.Empty : View.GridControl.ClientRectangle; }
        }
    }
}
