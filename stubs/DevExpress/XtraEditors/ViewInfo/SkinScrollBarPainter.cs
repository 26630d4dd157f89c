// Stand-in for DevExpress.XtraEditors.ViewInfo.SkinScrollBarPainter (DevExpress).
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors.ViewInfo
{
    public class SkinScrollBarPainter : DevExpress.XtraEditors.Drawing.ScrollBarPainterBase
    {
        protected virtual ObjectPainter CreateScrollBarButtonPainter()
        { return default(ObjectPainter); }

        protected virtual ObjectPainter CreateScrollBarThumbPainter()
        { return default(ObjectPainter); }

        protected virtual void DrawNormalScrollArea(ScrollBarInfoArgs e, Rectangle bounds, bool isInc)
        { }

        protected virtual void DrawPressedScrollArea(ScrollBarInfoArgs e, Rectangle bounds, bool isInc)
        { }
    }
}
