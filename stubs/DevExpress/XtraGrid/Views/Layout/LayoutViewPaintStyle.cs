// Stand-in for DevExpress.XtraGrid.Views.Layout.LayoutViewPaintStyle (DevExpress).
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraGrid.Views.Layout
{
    public class LayoutViewPaintStyle : DevExpress.XtraGrid.Registrator.ViewPaintStyle
    {
        public virtual DevExpress.XtraGrid.Views.Layout.Drawing.LayoutViewElementsPainter CreateElementsPainter(DevExpress.XtraGrid.Views.Base.BaseView view)
        { return default(DevExpress.XtraGrid.Views.Layout.Drawing.LayoutViewElementsPainter); }

        public virtual DevExpress.XtraGrid.Views.Base.BaseViewPainter CreatePainter(DevExpress.XtraGrid.Views.Base.BaseView view)
        { return default(DevExpress.XtraGrid.Views.Base.BaseViewPainter); }
    }
}
