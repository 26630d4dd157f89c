/*
 * Paints the thumb of a DevExpress skinned scroll bar with image slices when the scroll bar's
 * owner control implements IOScrollBar and exposes ScrollInfo. Otherwise each override falls back
 * to the base skin painting. DrawObject chooses pressed, then hot, then normal drawing. All three
 * state overrides route to one DrawThumb, which stitches three image slices for the orientation
 * and state into a bitmap stretched over the thumb bounds. DrawButtonBackground fills the area
 * behind the thumb with the appearance's ThumbTrackBackColor, widened by Pad toward the content.
 * The owner is looked up from Provider on each call, so the painter keeps no state of its own.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using AMF.ThemeWF.Skin;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;

namespace O.BizControl.Common
{
    /// <summary>
    /// 重绘滚动条滑块
    /// </summary>
    public class OSkinScrollBarThumbPainter : SkinScrollBarThumbPainter
    {
        /// <summary>
        /// Yields the owner only when the skin provider is a ControlUserLookAndFeel whose
        /// OwnerControl implements IOScrollBar. A null result makes every override below use the
        /// base painter.
        /// </summary>
        private IOScrollBar OScrollBar
        {
            get
            {
                if (Provider is DevExpress.LookAndFeel.Helpers.ControlUserLookAndFeel)
                {
                    return ((DevExpress.LookAndFeel.Helpers.ControlUserLookAndFeel)Provider).OwnerControl as Common.IOScrollBar;
                }
                return null;
            }
        }

        /// <summary>
        /// The provider given to the base constructor is the same object OScrollBar later inspects
        /// to find the owning control.
        /// </summary>
        public OSkinScrollBarThumbPainter(DevExpress.Skins.ISkinProvider provider)
            : base(provider)
        {
        }

        public override void DrawObject(DevExpress.Utils.Drawing.ObjectInfoArgs e)
        {
            DevExpress.XtraEditors.ViewInfo.ScrollBarThumbInfoArgs thumbInfo = e as DevExpress.XtraEditors.ViewInfo.ScrollBarThumbInfoArgs;
            // Argument types other than scroll bar thumb arguments get the stock skin painting.
            if (thumbInfo == null)
            {
                base.DrawObject(e);
                return;
            }
            DevExpress.Utils.AppearanceObject style = GetStyle(e);
            bool painted = false;
            // Pressed takes priority over Hot: a thumb dragged while under the mouse is painted
            // pressed. The painted flag ensures exactly one of the three state draws runs.
            if (IsPressed(e))
            {
                DrawPressed(e, style);
                painted = true;
            }
            if (!painted && (e.State & DevExpress.Utils.Drawing.ObjectState.Hot) != 0)
            {
                DrawHot(e, style);
                painted = true;
            }
            if (!painted)
            {
                DrawNormal(e, style);
            }
            // The selection frame is layered after the state drawing; for thumb arguments the
            // override below draws no frame.
            if ((e.State & DevExpress.Utils.Drawing.ObjectState.Selected) != 0)
            {
                DrawSelectedFrame(e);
            }
        }

        protected override DevExpress.Skins.SkinElementInfo UpdateInfo(DevExpress.Utils.Drawing.ObjectInfoArgs e)
        {
            return base.UpdateInfo(e);
        }       

        #region 修改滑块颜色

        protected override void DrawButtonBackground(DevExpress.Utils.Drawing.ObjectInfoArgs e, DevExpress.Utils.AppearanceObject style, Rectangle r)
        {
            DevExpress.XtraEditors.ViewInfo.ScrollBarThumbInfoArgs thumbInfo = e as DevExpress.XtraEditors.ViewInfo.ScrollBarThumbInfoArgs;
            var scrollBar = OScrollBar;
            // Without a thumb argument, an IOScrollBar owner or its ScrollInfo, the skin's own
            // background is drawn.
            if (thumbInfo == null || scrollBar == null || scrollBar.ScrollInfo == null)
            {
                base.DrawButtonBackground(e, style, r);
                return;
            }
            if (scrollBar != null)
            {
                if (scrollBar != null && scrollBar.ScrollInfo != null)
                {
                    // Pad widens the fill toward the content while the far edge stays put. For a
                    // vertical bar with r.X=100, r.Width=16 and Pad=2, the fill covers X=98 with
                    // width 18; a horizontal bar moves Y up and grows Height the same way.
                    switch (thumbInfo.ScrollBarType)
                    {
                        case DevExpress.XtraEditors.ScrollBarType.Vertical:
                            r.X -= scrollBar.ScrollInfo.Appearance.Pad;
                            r.Width += scrollBar.ScrollInfo.Appearance.Pad;
                            break;
                        case DevExpress.XtraEditors.ScrollBarType.Horizontal:
                            r.Y -= scrollBar.ScrollInfo.Appearance.Pad;
                            r.Height += scrollBar.ScrollInfo.Appearance.Pad;
                            break;
                        default:
                            break;
                    }
                }
                // This assigns BackColor on the passed AppearanceObject itself, so the colour
                // stays set on that style object after this call.
                style.BackColor = scrollBar.ScrollInfo.Appearance.ThumbTrackBackColor;
            }
            style.FillRectangle(e.Cache, r);
        }
        #endregion

        protected override void DrawHot(DevExpress.Utils.Drawing.ObjectInfoArgs e, DevExpress.Utils.AppearanceObject style)
        {
            DevExpress.XtraEditors.ViewInfo.ScrollBarThumbInfoArgs thumbInfo = e as DevExpress.XtraEditors.ViewInfo.ScrollBarThumbInfoArgs;
            var scrollBar = OScrollBar;
            // The same three-part fallback test is used by every state override, so a control
            // without ScrollInfo keeps skin visuals in all states.
            if (thumbInfo == null || scrollBar == null || scrollBar.ScrollInfo == null)
            {
                base.DrawHot(e, style);
                return;
            }
            // Hot, normal and pressed all end in the same DrawThumb. The images are then chosen
            // from the state flags in the arguments, not from which override was called.
            DrawThumb(e, thumbInfo.State, thumbInfo.ScrollBarType);
        }

        protected override void DrawNormal(DevExpress.Utils.Drawing.ObjectInfoArgs e, DevExpress.Utils.AppearanceObject style)
        {
            DevExpress.XtraEditors.ViewInfo.ScrollBarThumbInfoArgs thumbInfo = e as DevExpress.XtraEditors.ViewInfo.ScrollBarThumbInfoArgs;
            var scrollBar = OScrollBar;
            if (thumbInfo == null || scrollBar == null || scrollBar.ScrollInfo == null)
            {
                base.DrawNormal(e, style);
                return;
            }

            // Passing the thumb's own state lets DrawThumb still pick hover or pressed images if
            // those flags are set.
            DrawThumb(e, thumbInfo.State, thumbInfo.ScrollBarType);
        }

        protected override void DrawPressed(DevExpress.Utils.Drawing.ObjectInfoArgs e, DevExpress.Utils.AppearanceObject style)
        {
            DevExpress.XtraEditors.ViewInfo.ScrollBarThumbInfoArgs thumbInfo = e as DevExpress.XtraEditors.ViewInfo.ScrollBarThumbInfoArgs;
            var scrollBar = OScrollBar;
            if (thumbInfo == null || scrollBar == null || scrollBar.ScrollInfo == null)
            {
                base.DrawPressed(e, style);
                return;
            }
            // Routed like the other states; the Pressed flag inside thumbInfo.State selects the
            // pressed image set.
            DrawThumb(e, thumbInfo.State, thumbInfo.ScrollBarType);
        }

        protected override void DrawSelectedFrame(DevExpress.Utils.Drawing.ObjectInfoArgs e)
        {
            DevExpress.XtraEditors.ViewInfo.ScrollBarThumbInfoArgs thumbInfo = e as DevExpress.XtraEditors.ViewInfo.ScrollBarThumbInfoArgs;
            // Only non-thumb arguments reach the base frame; for thumb arguments nothing is drawn.
            if (thumbInfo == null)
            {
                base.DrawSelectedFrame(e);
                return;
            }
        }
        #region 重写滑块样式
        /// <summary>
        /// Fills an arbitrary path with one colour at high rendering quality; the brush comes from
        /// e.Cache, so it is not disposed here.
        /// </summary>
        protected virtual void DrawThumb(DevExpress.Utils.Drawing.ObjectInfoArgs e, Color color, GraphicsPath path)
        {
            e.Graphics.CompositingMode = CompositingMode.SourceOver;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            e.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.FillPath(e.Cache.GetSolidBrush(color), path);
        }
        /// <summary>
        /// Builds a bitmap for the thumb's orientation and state, draws it stretched over the
        /// shifted bounds, then disposes it.
        /// </summary>
        protected virtual void DrawThumb(DevExpress.Utils.Drawing.ObjectInfoArgs e, DevExpress.Utils.Drawing.ObjectState state, DevExpress.XtraEditors.ScrollBarType type)
        {
            e.Graphics.CompositingMode = CompositingMode.SourceOver;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            e.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;

            //获取带阴影的上中下三块图
            Bitmap img = null;
            try
            {
                Rectangle rt = e.Bounds;
                //需要过滤一个像素，否则停靠最右边时会导致不显示
                Rectangle newBounds = new Rectangle(rt.X - 1, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height);
                if (type == ScrollBarType.Vertical)
                {
                    // A vertical thumb is shifted one pixel left; the horizontal branch instead
                    // shifts one pixel up.
                    newBounds = new Rectangle(e.Bounds.X - 1, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height);
                    //按下，经过，正常，使用不同的图片
                    if (state.HasFlag(ObjectState.Pressed))
                    {
                        // Pressed is tested before Hot, so a thumb that is both pressed and hot
                        // uses the pressed set.
                        img = WindowsAPI.ControlPaintEx.CombineVImg(newBounds,
                            OSkinManager.ImagePools.垂直滚动条_滑块_上_点击,
                            OSkinManager.ImagePools.垂直滚动条_滑块_中_点击,
                            OSkinManager.ImagePools.垂直滚动条_滑块_下_点击);
                    }
                    else if (state.HasFlag(ObjectState.Hot))
                    {
                        img = WindowsAPI.ControlPaintEx.CombineVImg(newBounds,
                            OSkinManager.ImagePools.垂直滚动条_滑块_上_经过,
                            OSkinManager.ImagePools.垂直滚动条_滑块_中_经过,
                            OSkinManager.ImagePools.垂直滚动条_滑块_下_经过);
                    }
                    else
                    {
                        img = WindowsAPI.ControlPaintEx.CombineVImg(newBounds,
                            OSkinManager.ImagePools.垂直滚动条_滑块_上_正常,
                            OSkinManager.ImagePools.垂直滚动条_滑块_中_正常,
                            OSkinManager.ImagePools.垂直滚动条_滑块_下_正常);
                    }
                }
                else if (type == ScrollBarType.Horizontal)
                {
                    // A horizontal thumb keeps its X and moves one pixel up, mirroring the
                    // vertical case.
                    newBounds = new Rectangle(e.Bounds.X, e.Bounds.Y - 1, e.Bounds.Width, e.Bounds.Height);
                    //按下，经过，正常，使用不同的图片
                    if (state.HasFlag(ObjectState.Pressed))
                    {
                        img = WindowsAPI.ControlPaintEx.CombineHImg(newBounds,
                            OSkinManager.ImagePools.水平滚动条_滑块_左_点击,
                            OSkinManager.ImagePools.水平滚动条_滑块_中_点击,
                            OSkinManager.ImagePools.水平滚动条_滑块_右_点击);
                    }
                    else if (state.HasFlag(ObjectState.Hot))
                    {
                        img = WindowsAPI.ControlPaintEx.CombineHImg(newBounds,
                            OSkinManager.ImagePools.水平滚动条_滑块_左_经过,
                            OSkinManager.ImagePools.水平滚动条_滑块_中_经过,
                            OSkinManager.ImagePools.水平滚动条_滑块_右_经过);
                    }
                    else
                    {
                        img = WindowsAPI.ControlPaintEx.CombineHImg(newBounds,
                            OSkinManager.ImagePools.水平滚动条_滑块_左_正常,
                            OSkinManager.ImagePools.水平滚动条_滑块_中_正常,
                            OSkinManager.ImagePools.水平滚动条_滑块_右_正常);
                    }
                }
                // Returning here still runs the finally block, which has nothing to release
                // because img is null.
                if (img == null)
                {
                    return;
                }
                //绘制
                WindowsAPI.ControlPaintEx.DrawImage(e.Graphics, img, Color.Transparent, ImageLayout.Stretch, newBounds, newBounds);
            }
            finally
            {
                // The combined bitmap is created on every paint and released here, even if drawing
                // throws. The slices taken from the image pool are not disposed, since only the
                // combined result belongs to this method.
                if (img != null)
                {
                    img.Dispose();
                }
            }

        }
        #endregion

        #region Paths
        /// <summary>
        /// Returns a new GraphicsPath that the caller must dispose. Before building it, the bounds
        /// are recorded into the appearance's ThumbTrackRectangle, and any exception from that step
        /// is swallowed so the path is still built.
        /// </summary>
        private GraphicsPath CalcThumbPath(Rectangle bounds, DevExpress.XtraEditors.ScrollBarType type)
        {
            GraphicsPath path = new GraphicsPath();
            try
            {
                var scrollBar = OScrollBar;
                if (scrollBar != null && scrollBar.ScrollInfo != null)
                {
                    scrollBar.ScrollInfo.Appearance.ThumbTrackRectangle = bounds;
                }
            }
            catch
            {
            }
            switch (type)
            {
                // Vertical capsule example with bounds (0,0,10,50): the top arc sits in square
                // (0,0,10,10), starting at 180° and sweeping over the top. The bottom arc sits in
                // square (0,40,10,10), from 0° under the bottom. CloseAllFigures joins them with
                // straight sides.
                case DevExpress.XtraEditors.ScrollBarType.Vertical:
                    {
                        Size size = new Size(bounds.Width, bounds.Width);
                        path.AddArc(new Rectangle(bounds.Location, size), 180, 180);
                        path.AddArc(new Rectangle(new Point(bounds.Left, bounds.Bottom - size.Height), size), 0, 180);
                        path.CloseAllFigures();
                    }
                    break;
                // The horizontal capsule uses the height as the diameter: the left arc starts at
                // 90° and the right arc at 270°, giving rounded ends.
                case DevExpress.XtraEditors.ScrollBarType.Horizontal:
                    {
                        Size size = new Size(bounds.Height, bounds.Height);
                        path.AddArc(new Rectangle(bounds.Location, size), 90, 180);
                        path.AddArc(new Rectangle(new Point(bounds.Right - size.Width, bounds.Top), size), 270, 180);
                        path.CloseAllFigures();
                    }
                    break;
                // Any other bar type returns an empty path.
                default:
                    break;
            }
            return path;
        }
        #endregion
    }
}
