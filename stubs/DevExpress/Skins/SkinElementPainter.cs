// Stand-in for DevExpress.Skins.SkinElementPainter (DevExpress): fills a skin element's bounds
// with its back colour inside its border.
using System.Drawing;

namespace DevExpress.Skins
{
    public class SkinElementPainter : DevExpress.Utils.Drawing.ObjectPainter
    {
        public override void DrawObject(DevExpress.Utils.Drawing.ObjectInfoArgs e)
        {
            var info = e as SkinElementInfo;
            if (info == null || e.Graphics == null) return;
            e.Graphics.FillRectangle(e.Cache.GetSolidBrush(info.Element.Color.BackColor), e.Bounds);
            if (info.Element.Border.Thin.Left > 0)
                e.Graphics.DrawRectangle(e.Cache.GetPen(info.Element.Border.Color),
                    new Rectangle(e.Bounds.X, e.Bounds.Y, e.Bounds.Width - 1, e.Bounds.Height - 1));
        }
    }
}
