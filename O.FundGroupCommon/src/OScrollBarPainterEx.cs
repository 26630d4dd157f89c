/*
 * Customizes DevExpress scroll bar layout and painting for scroll bars whose control implements
 * IOScrollBar. The view info sizes the buttons and thumb from ScrollInfo.Appearance.ScrollWidth
 * and shifts them across the bar by Pad. The skin painter fills the track with a configured back
 * color and stretches a track image over it. The button painter fills a padded background and
 * draws an image chosen by arrow direction and state. Every override first checks that an
 * IOScrollBar is reachable and otherwise defers to the base DevExpress behavior; each image from
 * OSkinManager.ImagePools is disposed right after it is drawn.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Skins;
using DevExpress.LookAndFeel.Helpers;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;

namespace O.FundGroupCommon
{
    /// <summary>
    /// Layout for the scroll bar; every geometry override returns the base value unless the scroll
    /// bar given to the constructor implements IOScrollBar.
    /// </summary>
    public class OScrollBarViewInfo : ScrollBarViewInfo
    {
        /// <summary>
        /// Set once in the constructor and null when the scroll bar does not implement IOScrollBar;
        /// the overrides treat null as "use DevExpress defaults".
        /// </summary>
        private IOScrollBar _oScrollBar = null;
        public IOScrollBar OScrollBar { get { return _oScrollBar; } }
        public OScrollBarViewInfo(DevExpress.XtraEditors.IScrollBar scrollBar)
            : base(scrollBar)
        {
            _oScrollBar = scrollBar as IOScrollBar;
        }

        /// <summary>
        /// Button length along the bar equals ScrollWidth, the same value used for the button and
        /// thumb thickness, so arrow buttons come out square. A ScrollWidth of 0 makes both visible
        /// button bounds empty.
        /// </summary>
        public override int ButtonWidth
        {
            get
            {
                if (OScrollBar == null) return base.ButtonWidth;
                return OScrollBar.ScrollInfo.Appearance.ScrollWidth;
            }
        }

        /// <summary>
        /// Keeps the base position along the bar but replaces the cross-bar placement: the thumb
        /// starts 1 pixel in from the edge and is ScrollWidth thick. For example, a horizontal base
        /// rectangle (40, 0, 30, 17) with ScrollWidth 8 becomes (40, 1, 30, 8). An empty base
        /// rectangle is passed through so a hidden thumb stays hidden.
        /// </summary>
        protected override System.Drawing.Rectangle CalcThumbButtonBounds
        {
            get
            {
                Rectangle r = base.CalcThumbButtonBounds;
                if (r.IsEmpty || OScrollBar == null) return r;
                if (ScrollBarType == ScrollBarType.Horizontal)
                {
                    r.Y = 1;
                    r.Height = OScrollBar.ScrollInfo.Appearance.ScrollWidth;
                }
                else if (ScrollBarType == ScrollBarType.Vertical)
                {
                    r.X = 1;
                    r.Width = OScrollBar.ScrollInfo.Appearance.ScrollWidth;
                }
                return r;
            }
        }

        /// <summary>
        /// The decrement button sits at the start of the bar (offset 0 along it), offset by Pad
        /// across it, with size ButtonWidth along and ScrollWidth across.
        /// </summary>
        public override Rectangle VisibleDecButtonBounds
        {
            get
            {
                if (OScrollBar == null) return base.VisibleDecButtonBounds;
                if (ButtonWidth == 0) return Rectangle.Empty;
                // Any type other than Horizontal falls into the vertical layout below, with the
                // axes swapped.
                if (ScrollBarType == ScrollBarType.Horizontal)
                {
                    return new Rectangle(0, OScrollBar.ScrollInfo.Appearance.Pad, ButtonWidth, OScrollBar.ScrollInfo.Appearance.ScrollWidth);
                }
                else
                {
                    return new Rectangle(OScrollBar.ScrollInfo.Appearance.Pad, 0, OScrollBar.ScrollInfo.Appearance.ScrollWidth, ButtonWidth);
                }
            }
        }

        /// <summary>
        /// The increment button is placed flush with the far end. For example, with ScrollBarWidth
        /// 200 and ButtonWidth 12 it starts at 188 along the bar, and it is offset by Pad across
        /// the bar like the decrement button.
        /// </summary>
        public override Rectangle VisibleIncButtonBounds
        {
            get
            {
                if (OScrollBar == null) return base.VisibleIncButtonBounds;
                if (ButtonWidth == 0) return Rectangle.Empty;
                if (ScrollBarType == ScrollBarType.Horizontal)
                {
                    return new Rectangle(ScrollBarWidth - ButtonWidth, OScrollBar.ScrollInfo.Appearance.Pad, ButtonWidth, OScrollBar.ScrollInfo.Appearance.ScrollWidth);
                }
                else
                {
                    return new Rectangle(OScrollBar.ScrollInfo.Appearance.Pad, ScrollBarWidth - ButtonWidth, OScrollBar.ScrollInfo.Appearance.ScrollWidth, ButtonWidth);
                }
            }
        }

        /// <summary>
        /// Returns the cross-bar dimension of the control: its height for a horizontal bar and its
        /// width for any other type.
        /// </summary>
        int ScrollBarHeight
        {
            get
            {
                if (ScrollBarType == ScrollBarType.Horizontal)
                    return ScrollBar.GetHeight();
                return ScrollBar.GetWidth();
            }
        }
    }

    /// <summary>
    /// Skin painter that plugs in the custom button and thumb painters and repaints the track areas
    /// on either side of the thumb.
    /// </summary>
    public class OSkinScrollBarPainter : SkinScrollBarPainter
    {
        public OSkinScrollBarPainter(ISkinProvider provider)
            : base(provider)
        {
        }

        protected override ObjectPainter CreateScrollBarButtonPainter()
        {
            return new OSkinScrollBarButtonPainter(Provider);
        }

        protected override ObjectPainter CreateScrollBarThumbPainter()
        {
            return new OSkinScrollBarThumbPainter(Provider);
        }

        /// <summary>
        /// Fills the track area with the configured BackColor, then stretches the track image over
        /// it. The fill uses bounds widened by Pad toward the bar's starting edge so the padding
        /// strip is painted too. For example, vertical bounds X=2, Width=12 with Pad 2 become X=0,
        /// Width=14. The image is drawn on the unwidened bounds kept in realBounds.
        /// </summary>
        protected override void DrawNormalScrollArea(ScrollBarInfoArgs e, Rectangle bounds, bool isInc)
        {
            OScrollBarViewInfo vi = e.ViewInfo as OScrollBarViewInfo;
            if (vi == null || vi.OScrollBar == null)
            {
                base.DrawNormalScrollArea(e, bounds, isInc);
                return;
            }
            Rectangle realBounds = bounds;
            switch (vi.ScrollBarType)
            {
                case ScrollBarType.Vertical:
                    bounds.X -= vi.OScrollBar.ScrollInfo.Appearance.Pad;
                    bounds.Width += vi.OScrollBar.ScrollInfo.Appearance.Pad;
                    break;
                case ScrollBarType.Horizontal:
                    bounds.Y -= vi.OScrollBar.ScrollInfo.Appearance.Pad;
                    bounds.Height += vi.OScrollBar.ScrollInfo.Appearance.Pad;
                    break;
            }
            // BackColor is written into the args' appearance object before FillRectangle so the
            // fill uses the configured color; the change stays on that object after this call.
            e.Appearance.BackColor = vi.OScrollBar.ScrollInfo.Appearance.BackColor;
            e.Appearance.FillRectangle(e.Cache, bounds);
            DrawThumbTrack(e, realBounds);
        }

        /// <summary>
        /// Same drawing as DrawNormalScrollArea, so a pressed track area looks identical to a
        /// normal one; changes to one usually need mirroring in the other.
        /// </summary>
        protected override void DrawPressedScrollArea(ScrollBarInfoArgs e, Rectangle bounds, bool isInc)
        {
            OScrollBarViewInfo vi = e.ViewInfo as OScrollBarViewInfo;
            if (vi == null || vi.OScrollBar == null)
            {
                base.DrawPressedScrollArea(e, bounds, isInc);
                return;
            }
            Rectangle realBounds = bounds;
            switch (vi.ScrollBarType)
            {
                case ScrollBarType.Vertical:
                    bounds.X -= vi.OScrollBar.ScrollInfo.Appearance.Pad;
                    bounds.Width += vi.OScrollBar.ScrollInfo.Appearance.Pad;
                    break;
                case ScrollBarType.Horizontal:
                    bounds.Y -= vi.OScrollBar.ScrollInfo.Appearance.Pad;
                    bounds.Height += vi.OScrollBar.ScrollInfo.Appearance.Pad;
                    break;
            }
            e.Appearance.BackColor = vi.OScrollBar.ScrollInfo.Appearance.BackColor;
            e.Appearance.FillRectangle(e.Cache, bounds);
            DrawThumbTrack(e, realBounds);
        }

        /// <summary>
        /// Stretches a track image over bounds. Zero or negative sizes return early, before any
        /// Graphics state is touched.
        /// </summary>
        protected virtual void DrawThumbTrack(ScrollBarInfoArgs e, Rectangle bounds)
        {
            OScrollBarViewInfo vi = e.ViewInfo as OScrollBarViewInfo;
            if (vi == null || vi.OScrollBar == null)
            {
                return;
            }
            if (bounds.Width <= 0 || bounds.Height <= 0) return;
            // These quality settings are set on the shared Graphics and are not restored, so they
            // also apply to anything drawn with it afterwards.
            e.Graphics.CompositingMode = CompositingMode.SourceOver;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            e.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            // The horizontal image is the default, so a bar type that is neither Vertical nor
            // Horizontal still gets an image.
            Image image = AMF.ThemeWF.Skin.OSkinManager.ImagePools.水平滚动条_背景_中;
            if (vi.ScrollBarType == ScrollBarType.Vertical)
            {
                image = AMF.ThemeWF.Skin.OSkinManager.ImagePools.垂直滚动条_背景_中;
            }
            else if (vi.ScrollBarType == ScrollBarType.Horizontal)
            {
                image = AMF.ThemeWF.Skin.OSkinManager.ImagePools.水平滚动条_背景_中;
            }

            WindowsAPI.ControlPaintEx.DrawImage(e.Graphics, image, Color.Transparent, ImageLayout.Stretch, bounds, bounds);
            // The image is disposed after every draw, so each call here obtains it again from
            // ImagePools.
            if (image != null) image.Dispose();
        }

        /// <summary>
        /// Builds a capsule-like outline for a track area. Both end arcs have a diameter equal to
        /// the bar's thickness. When the area starts exactly one thickness from the origin (Top ==
        /// Width for vertical, Left == Height for horizontal), the far end is extended by one
        /// thickness; otherwise the start is moved back by one thickness. For example, vertical
        /// bounds (0, 10, 10, 50) become height 60, with arcs in the squares at y=10 and y=50.
        /// Unknown types return an empty path. The caller owns the returned GraphicsPath and must
        /// dispose it.
        /// </summary>
        GraphicsPath CalcAreaRegion(Rectangle bounds, ScrollBarType type)
        {
            GraphicsPath path = new GraphicsPath();
            Size corner;
            switch (type)
            {
                case ScrollBarType.Vertical:
                    corner = new Size(bounds.Width, bounds.Width);
                    if (bounds.Top == corner.Height)
                    {
                        bounds.Height += corner.Height;
                        path.AddArc(new Rectangle(bounds.Location, corner), 180, 180);
                        path.AddArc(new Rectangle(new Point(bounds.Left, bounds.Bottom - corner.Height), corner), 0, -180);
                    }
                    else
                    {
                        bounds.Y -= corner.Height;
                        bounds.Height += corner.Height;
                        path.AddArc(new Rectangle(new Point(bounds.Left, bounds.Bottom - corner.Height), corner), 0, 180);
                        path.AddArc(new Rectangle(bounds.Location, corner), 180, -180);
                    }
                    // Closing the figure joins the end of the second arc back to the start of the
                    // first, forming the straight sides.
                    path.CloseAllFigures();
                    break;
                case ScrollBarType.Horizontal:
                    corner = new Size(bounds.Height, bounds.Height);
                    if (bounds.Left == corner.Width)
                    {
                        bounds.Width += corner.Width;
                        path.AddArc(new Rectangle(bounds.Location, corner), 90, 180);
                        path.AddArc(new Rectangle(new Point(bounds.Right - corner.Width, bounds.Top), corner), 270, -180);
                    }
                    else
                    {
                        bounds.X -= corner.Width;
                        bounds.Width += corner.Width;
                        path.AddArc(new Rectangle(new Point(bounds.Right - corner.Width, bounds.Top), corner), 270, 180);
                        path.AddArc(new Rectangle(bounds.Location, corner), 90, -180);
                    }
                    path.CloseAllFigures();
                    break;
                default:
                    return path;
            }
            return path;
        }
    }

    /// <summary>
    /// Paints arrow buttons with a padded solid background and a state image. The IOScrollBar is
    /// found through the look-and-feel provider rather than the view info.
    /// </summary>
    public class OSkinScrollBarButtonPainter : SkinScrollBarButtonPainter
    {
        /// <summary>
        /// Resolved on every access: it is non-null only when Provider is a ControlUserLookAndFeel
        /// whose OwnerControl implements IOScrollBar. Callers also check ScrollInfo for null before
        /// using it.
        /// </summary>
        IOScrollBar OScrollBar
        {
            get
            {
                var lf = Provider as ControlUserLookAndFeel;
                if (lf != null) return lf.OwnerControl as IOScrollBar;
                return null;
            }
        }

        public OSkinScrollBarButtonPainter(ISkinProvider provider)
            : base(provider)
        {
        }

        /// <summary>
        /// Draws at most one state, in priority order pressed, then hot, then normal. A button that
        /// is both pressed and hot is drawn only as pressed. The selected frame is checked
        /// separately, but for scroll button args the override below draws nothing.
        /// </summary>
        public override void DrawObject(ObjectInfoArgs e)
        {
            ScrollBarButtonInfoArgs args = e as ScrollBarButtonInfoArgs;
            if (args == null)
            {
                base.DrawObject(e);
                return;
            }
            AppearanceObject app = GetStyle(e);
            bool isDrawed = false;
            if (IsPressed(e))
            {
                DrawPressed(e, app);
                isDrawed = true;
            }

            if (!isDrawed)
            {
                if ((e.State & ObjectState.Hot) != 0)
                {
                    DrawHot(e, app);
                    isDrawed = true;
                }
            }
            if (!isDrawed)
            {
                DrawNormal(e, app);
            }
            if ((e.State & ObjectState.Selected) != 0) DrawSelectedFrame(e);
        }

        protected override SkinElementInfo UpdateInfo(ObjectInfoArgs e)
        {
            return base.UpdateInfo(e);
        }

        /// <summary>
        /// Widens r by Pad toward the bar's starting edge. Up/Down buttons belong to a vertical
        /// bar, so X shifts; Left/Right buttons shift Y. This matches the track fill in
        /// OSkinScrollBarPainter, so button and track backgrounds line up. Without an IOScrollBar,
        /// r is filled unchanged using the style's current BackColor.
        /// </summary>
        protected override void DrawButtonBackground(ObjectInfoArgs e, AppearanceObject style, Rectangle r)
        {
            ScrollBarButtonInfoArgs args = e as ScrollBarButtonInfoArgs;
            if (args == null)
            {
                base.DrawButtonBackground(e, style, r);
                return;
            }
            var os = OScrollBar;
            if (os != null && os.ScrollInfo != null)
            {
                switch (args.ScrollButton)
                {
                    case ScrollButton.Up:
                    case ScrollButton.Down:
                        r.X -= os.ScrollInfo.Appearance.Pad;
                        r.Width += os.ScrollInfo.Appearance.Pad;
                        break;
                    case ScrollButton.Left:
                    case ScrollButton.Right:
                        r.Y -= os.ScrollInfo.Appearance.Pad;
                        r.Height += os.ScrollInfo.Appearance.Pad;
                        break;
                }
                // This mutates the AppearanceObject obtained from GetStyle, so later users of the
                // same style see ButtonBackColor.
                style.BackColor = os.ScrollInfo.Appearance.ButtonBackColor;
            }
            style.FillRectangle(e.Cache, r);
        }

        /// <summary>
        /// The hot, normal and pressed overrides run the same steps. The visual difference comes
        /// only from e.State, which DrawButton inspects to pick the image.
        /// </summary>
        protected override void DrawHot(ObjectInfoArgs e, AppearanceObject style)
        {
            ScrollBarButtonInfoArgs args = e as ScrollBarButtonInfoArgs;
            IOScrollBar os = OScrollBar;
            if (args == null || os == null || os.ScrollInfo == null)
            {
                base.DrawHot(e, style);
                return;
            }
            DrawButtonBackground(e, style, e.Bounds);
            // DrawButton runs between BeginPaint and EndPaint on e.Paint, and the background fill
            // happens before that.
            e.Paint.BeginPaint(e.Graphics);
            DrawButton(e, args, e.State);
            e.Paint.EndPaint(e.Graphics);
        }

        protected override void DrawNormal(ObjectInfoArgs e, AppearanceObject style)
        {
            ScrollBarButtonInfoArgs args = e as ScrollBarButtonInfoArgs;
            IOScrollBar os = OScrollBar;
            if (args == null || os == null || os.ScrollInfo == null)
            {
                base.DrawNormal(e, style);
                return;
            }
            DrawButtonBackground(e, style, e.Bounds);
            e.Paint.BeginPaint(e.Graphics);
            DrawButton(e, args, e.State);
            e.Paint.EndPaint(e.Graphics);
        }

        protected override void DrawPressed(ObjectInfoArgs e, AppearanceObject style)
        {
            ScrollBarButtonInfoArgs args = e as ScrollBarButtonInfoArgs;
            IOScrollBar os = OScrollBar;
            if (args == null || os == null || os.ScrollInfo == null)
            {
                base.DrawPressed(e, style);
                return;
            }
            DrawButtonBackground(e, style, e.Bounds);
            e.Paint.BeginPaint(e.Graphics);
            DrawButton(e, args, e.State);
            e.Paint.EndPaint(e.Graphics);
        }

        /// <summary>
        /// For scroll button args no selection frame is drawn at all; only other args reach the
        /// base frame drawing.
        /// </summary>
        protected override void DrawSelectedFrame(ObjectInfoArgs e)
        {
            ScrollBarButtonInfoArgs args = e as ScrollBarButtonInfoArgs;
            if (args == null)
            {
                base.DrawSelectedFrame(e);
                return;
            }
        }

        /// <summary>
        /// Fills a polygon, such as one from CalcButtonPolygon, with a brush taken from e.Cache,
        /// using the same quality settings as the image path.
        /// </summary>
        protected virtual void DrawButton(ObjectInfoArgs e, Color color, Point[] points)
        {
            e.Graphics.CompositingMode = CompositingMode.SourceOver;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            e.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Paint.FillPolygon(e.Graphics, e.Cache.GetSolidBrush(color), points);
        }

        /// <summary>
        /// Chooses the image by arrow direction and then by state. The Pressed flag is tested
        /// before Hot, and anything else uses the normal image. Any other ScrollButton value leaves
        /// mp null, so nothing is drawn. The image is stretched to e.Bounds, not the Pad-widened
        /// background rectangle.
        /// </summary>
        protected virtual void DrawButton(ObjectInfoArgs e, ScrollBarButtonInfoArgs args, ObjectState state)
        {
            e.Graphics.CompositingMode = CompositingMode.SourceOver;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            e.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;

            Image mp = null;
            try
            {
                if (args.ScrollButton == System.Windows.Forms.ScrollButton.Left)
                {
                    if (state.HasFlag(ObjectState.Pressed))
                    {
                        mp = AMF.ThemeWF.Skin.OSkinManager.ImagePools.水平滚动条_按钮_左_点击;
                    }
                    else if (state.HasFlag(ObjectState.Hot))
                    {
                        mp = AMF.ThemeWF.Skin.OSkinManager.ImagePools.水平滚动条_按钮_左_经过;
                    }
                    else
                    {
                        mp = AMF.ThemeWF.Skin.OSkinManager.ImagePools.水平滚动条_按钮_左_正常;
                    }
                }
                else if (args.ScrollButton == System.Windows.Forms.ScrollButton.Right)
                {
                    if (state.HasFlag(ObjectState.Pressed))
                    {
                        mp = AMF.ThemeWF.Skin.OSkinManager.ImagePools.水平滚动条_按钮_右_点击;
                    }
                    else if (state.HasFlag(ObjectState.Hot))
                    {
                        mp = AMF.ThemeWF.Skin.OSkinManager.ImagePools.水平滚动条_按钮_右_经过;
                    }
                    else
                    {
                        mp = AMF.ThemeWF.Skin.OSkinManager.ImagePools.水平滚动条_按钮_右_正常;
                    }
                }
                else if (args.ScrollButton == System.Windows.Forms.ScrollButton.Up)
                {
                    if (state.HasFlag(ObjectState.Pressed))
                    {
                        mp = AMF.ThemeWF.Skin.OSkinManager.ImagePools.垂直滚动条_按钮_上_点击;
                    }
                    else if (state.HasFlag(ObjectState.Hot))
                    {
                        mp = AMF.ThemeWF.Skin.OSkinManager.ImagePools.垂直滚动条_按钮_上_经过;
                    }
                    else
                    {
                        mp = AMF.ThemeWF.Skin.OSkinManager.ImagePools.垂直滚动条_按钮_上_正常;
                    }
                }
                else if (args.ScrollButton == System.Windows.Forms.ScrollButton.Down)
                {
                    if (state.HasFlag(ObjectState.Pressed))
                    {
                        mp = AMF.ThemeWF.Skin.OSkinManager.ImagePools.垂直滚动条_按钮_下_点击;
                    }
                    else if (state.HasFlag(ObjectState.Hot))
                    {
                        mp = AMF.ThemeWF.Skin.OSkinManager.ImagePools.垂直滚动条_按钮_下_经过;
                    }
                    else
                    {
                        mp = AMF.ThemeWF.Skin.OSkinManager.ImagePools.垂直滚动条_按钮_下_正常;
                    }
                }
                if (mp != null)
                {
                    WindowsAPI.ControlPaintEx.DrawImage(e.Graphics, mp, Color.Black, ImageLayout.Stretch, e.Bounds, e.Bounds);
                }
            }
            finally
            {
                if (mp != null) mp.Dispose();
            }
        }

        /// <summary>
        /// Builds a three-point arrow inside bounds. Halves are rounded by adding 0.5 and
        /// truncating. For Up with bounds (0,0,10,10): h=5, apex x=5, y=(int)((10-5-1)/2.0+0.5)=2,
        /// giving (0,7),(5,2),(10,7). Down adds 1 to y and flips the apex: (0,3),(10,3),(5,8).
        /// Unknown values return three points at (0,0).
        /// </summary>
        Point[] CalcButtonPolygon(Rectangle bounds, ScrollButton sb)
        {
            Point[] polygon = new Point[3];
            switch (sb)
            {
                case ScrollButton.Up:
                    int w = bounds.Width;
                    int h = (int)(bounds.Height / 2.0 + 0.5);
                    int x = bounds.Left + (int)(bounds.Width / 2.0 + 0.5);
                    int y = bounds.Top + (int)((bounds.Height - h - 1) / 2.0 + 0.5);
                    polygon[0] = new Point(bounds.Left, y + h);
                    polygon[1] = new Point(x, y);
                    polygon[2] = new Point(bounds.Left + w, y + h);
                    break;
                case ScrollButton.Down:
                    w = bounds.Width;
                    h = (int)(bounds.Height / 2.0 + 0.5);
                    x = bounds.Left + (int)(bounds.Width / 2.0 + 0.5);
                    y = bounds.Top + (int)((bounds.Height - h - 1) / 2.0 + 0.5) + 1;
                    polygon[0] = new Point(bounds.Left, y);
                    polygon[2] = new Point(bounds.Left + w, y);
                    polygon[1] = new Point(x, y + h);
                    break;
                // Left and Right swap the axes. With bounds (0,0,10,10), Left gives
                // (2,5),(7,0),(7,10), and Right, shifted one pixel, gives (3,0),(8,5),(3,10).
                case ScrollButton.Left:
                    w = (int)(bounds.Width / 2.0 + 0.5);
                    h = bounds.Height;
                    y = bounds.Top + (int)(bounds.Height / 2.0 + 0.5);
                    x = bounds.Left + (int)((bounds.Width - w - 1) / 2.0 + 0.5);
                    polygon[0] = new Point(x, y);
                    polygon[1] = new Point(x + w, bounds.Top);
                    polygon[2] = new Point(x + w, bounds.Top + h);
                    break;
                case ScrollButton.Right:
                    w = (int)(bounds.Width / 2.0 + 0.5);
                    h = bounds.Height;
                    y = bounds.Top + (int)(bounds.Height / 2.0 + 0.5);
                    x = bounds.Left + (int)((bounds.Width - w - 1) / 2.0 + 0.5) + 1;
                    polygon[0] = new Point(x, bounds.Top);
                    polygon[1] = new Point(x + w, y);
                    polygon[2] = new Point(x, bounds.Top + h);
                    break;
                default:
                    return polygon;
            }
            return polygon;
        }

        /// <summary>
        /// Trims one pixel from a single edge: the bottom for Up, the top for Down, the right for
        /// Left and the left for Right. For example, Down (0,0,10,10) becomes (0,1,10,9). Other
        /// values are returned unchanged.
        /// </summary>
        Rectangle CalcButtonBounds(Rectangle bounds, ScrollButton sb)
        {
            switch (sb)
            {
                case ScrollButton.Up:
                    bounds.Height -= 1;
                    break;
                case ScrollButton.Down:
                    bounds.Y += 1;
                    bounds.Height -= 1;
                    break;
                case ScrollButton.Left:
                    bounds.Width -= 1;
                    break;
                case ScrollButton.Right:
                    bounds.X += 1;
                    bounds.Width -= 1;
                    break;
                default:
                    return bounds;
            }
            return bounds;
        }
    }
}
