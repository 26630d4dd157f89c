// Stand-in for DevExpress.XtraEditors.ViewInfo.SkinScrollBarThumbPainter (DevExpress): draws a scroll bar's thumb.
using System.Drawing;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>
    /// In this stub the thumb is filled with fixed greys instead of the skin's thumb image that
    /// DevExpress draws, Provider is stored but this class never reads it, and the hot, normal and
    /// pressed steps draw nothing.
    /// </summary>
    public class SkinScrollBarThumbPainter : SkinElementPainter
    {
        private readonly SkinElement _element = new SkinElement("SkinScrollBarThumbPainter");

        public SkinScrollBarThumbPainter(ISkinProvider provider)
        {
            Provider = provider;
        }

        public ISkinProvider Provider { get; private set; }

        /// <summary>The element's appearance: grey, darker when hot or pressed.</summary>
        protected AppearanceObject GetStyle(ObjectInfoArgs e)
        {
            var style = new AppearanceObject();
            style.BackColor = IsPressed(e) ? Color.FromArgb(150, 150, 150)
                : (e.State & ObjectState.Hot) != 0 ? Color.FromArgb(180, 180, 180) : Color.FromArgb(205, 205, 205);
            return style;
        }

        protected bool IsPressed(ObjectInfoArgs e)
        {
            return (e.State & ObjectState.Pressed) != 0;
        }

        public override void DrawObject(ObjectInfoArgs e)
        {
            var style = GetStyle(e);
            DrawButtonBackground(e, style, e.Bounds);
            if (IsPressed(e)) DrawPressed(e, style);
            else if ((e.State & ObjectState.Hot) != 0) DrawHot(e, style);
            else DrawNormal(e, style);
            if ((e.State & ObjectState.Selected) != 0) DrawSelectedFrame(e);
        }

        protected virtual SkinElementInfo UpdateInfo(ObjectInfoArgs e)
        {
            return new SkinElementInfo(_element) { Cache = e.Cache, Bounds = e.Bounds, State = e.State };
        }

        protected virtual void DrawButtonBackground(ObjectInfoArgs e, AppearanceObject style, Rectangle r)
        {
            style.FillRectangle(e.Cache, r);
        }

        protected virtual void DrawHot(ObjectInfoArgs e, AppearanceObject style)
        {
        }

        protected virtual void DrawNormal(ObjectInfoArgs e, AppearanceObject style)
        {
        }

        protected virtual void DrawPressed(ObjectInfoArgs e, AppearanceObject style)
        {
        }

        protected virtual void DrawSelectedFrame(ObjectInfoArgs e)
        {
            e.Graphics.DrawRectangle(e.Cache.GetPen(Color.Gray), new Rectangle(e.Bounds.X, e.Bounds.Y, e.Bounds.Width - 1, e.Bounds.Height - 1));
        }
    }
}
