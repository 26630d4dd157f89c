// Stand-in for DevExpress.XtraGrid.Views.Layout.Drawing.LayoutViewPainter (DevExpress).
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraGrid.Views.Layout.Drawing
{
    public class LayoutViewPainter : DevExpress.XtraGrid.Views.Base.BaseViewPainter
    {
        protected virtual void DrawCard(LayoutViewDrawArgs e, LayoutViewCard layoutCard)
        { }
    }
}
