// Stand-in for DevExpress.XtraEditors.ViewInfo.SkinScrollBarPainter (DevExpress): draws a scroll bar: its track, arrow buttons and thumb.
using System.Drawing;
using DevExpress.Skins;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>
    /// In this stub a scroll area is filled with the appearance's colour rather than drawn from the
    /// skin's track image as in DevExpress.
    /// </summary>
    public class SkinScrollBarPainter : DevExpress.XtraEditors.Drawing.ScrollBarPainterBase
    {
        public SkinScrollBarPainter(ISkinProvider provider)
        {
            Provider = provider;
        }

        public ISkinProvider Provider { get; private set; }

        protected virtual ObjectPainter CreateScrollBarButtonPainter()
        {
            return new SkinScrollBarButtonPainter(Provider);
        }

        protected virtual ObjectPainter CreateScrollBarThumbPainter()
        {
            return new SkinScrollBarThumbPainter(Provider);
        }

        protected virtual void DrawNormalScrollArea(ScrollBarInfoArgs e, Rectangle bounds, bool isInc)
        {
            e.Appearance.FillRectangle(e.Cache, bounds);
        }

        protected virtual void DrawPressedScrollArea(ScrollBarInfoArgs e, Rectangle bounds, bool isInc)
        {
            e.Appearance.FillRectangle(e.Cache, bounds);
        }
    }
}
