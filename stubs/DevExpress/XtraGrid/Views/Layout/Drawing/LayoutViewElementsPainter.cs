// Stand-in for DevExpress.XtraGrid.Views.Layout.Drawing.LayoutViewElementsPainter (DevExpress):
// draws a layout view's elements.
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Layout.Drawing
{
    public class LayoutViewElementsPainter
    {
        public LayoutViewElementsPainter(BaseView view)
        {
            View = view;
        }

        public BaseView View { get; private set; }
    }
}
