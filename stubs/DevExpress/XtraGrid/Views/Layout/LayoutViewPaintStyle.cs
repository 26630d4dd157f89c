// Stand-in for DevExpress.XtraGrid.Views.Layout.LayoutViewPaintStyle (DevExpress): the layout
// view's paint style: makes its painters.
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout.Drawing;

namespace DevExpress.XtraGrid.Views.Layout
{
    public class LayoutViewPaintStyle : DevExpress.XtraGrid.Registrator.ViewPaintStyle
    {
        public virtual LayoutViewElementsPainter CreateElementsPainter(BaseView view)
        {
            return new LayoutViewElementsPainter(view);
        }

        public virtual BaseViewPainter CreatePainter(BaseView view)
        {
            return new LayoutViewPainter(view);
        }
    }
}
