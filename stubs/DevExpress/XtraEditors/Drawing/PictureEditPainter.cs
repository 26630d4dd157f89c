// Stand-in for DevExpress.XtraEditors.Drawing.PictureEditPainter (DevExpress): draws a picture editor: its background, then its image.
using System.Drawing;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors.Drawing
{
    public class PictureEditPainter : BaseEditPainter
    {
        public override void Draw(ControlGraphicsInfoArgs info)
        {
            var appearance = info.ViewInfo.PaintAppearance;
            if (!appearance.BackColor.IsEmpty) appearance.FillRectangle(info.Cache, info.Bounds);
            DrawImage(info);
        }

        /// <summary>
        /// Always centres the image at its own size, ignoring any size mode, unlike DevExpress,
        /// which scales per SizeMode.
        /// </summary>
        protected virtual void DrawImage(ControlGraphicsInfoArgs info)
        {
            var vi = info.ViewInfo as PictureEditViewInfo;
            if (vi == null || vi.Image == null) return;
            var r = vi.PictureRect;
            info.Graphics.DrawImage(vi.Image, new Rectangle(r.X + (r.Width - vi.Image.Width) / 2, r.Y + (r.Height - vi.Image.Height) / 2, vi.Image.Width, vi.Image.Height));
        }
    }
}
