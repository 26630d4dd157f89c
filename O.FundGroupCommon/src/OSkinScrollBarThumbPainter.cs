/*
 * Paints the thumb of a DevExpress skinned scroll bar with this application's own skin images and
 * colors when the bar's owner control implements IOScrollBar and has ScrollInfo. The OScrollBar
 * property reaches that owner through the look-and-feel provider. Whenever the owner, its
 * ScrollInfo or the thumb argument type is missing, each drawing override falls back to
 * DevExpress's base painting. DrawObject chooses one state per paint, pressed before hot before
 * normal, and each of those states goes to DrawThumb. DrawThumb combines three slice images for
 * that state into a bitmap and draws it stretched over the thumb. The track behind the thumb is
 * filled with ThumbTrackBackColor, widened by Pad.
 */
namespace O.FundGroupCommon
{
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using DevExpress.LookAndFeel;
    using DevExpress.Skins;
    using DevExpress.Utils;
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Drawing;
    using DevExpress.XtraEditors.ViewInfo;

    /// <summary>
    /// 滚动条渲染类
    /// </summary>
    public class OSkinScrollBarThumbPainter : DevExpress.XtraEditors.ViewInfo.SkinScrollBarThumbPainter
    {
        /// <summary>
        /// 获取滚动条
        /// </summary>
        private IOScrollBar OScrollBar
        {
            get
            {
                // Only a ControlUserLookAndFeel provider exposes an owner control. Any other
                // provider, or an owner that does not implement IOScrollBar, yields null, and
                // every drawing override treats null as a signal to use base painting.
                DevExpress.LookAndFeel.Helpers.ControlUserLookAndFeel controlUserLookAndFeel = base.Provider as DevExpress.LookAndFeel.Helpers.ControlUserLookAndFeel;
                if (controlUserLookAndFeel != null)
                {
                    return controlUserLookAndFeel.OwnerControl as IOScrollBar;
                }
                return null;
            }
        }

        /// <summary>
        /// 初始化 <see cref="OSkinScrollBarThumbPainter"/> 类的新实例。
        /// </summary>
        /// <param name="provider">从DevExpress.Skins.SkinProvider派生的类提供了皮肤接口以着色元素。</param>
        public OSkinScrollBarThumbPainter(ISkinProvider provider)
            : base(provider)
        {
        }

        /// <summary>
        /// 绘制对象
        /// </summary>
        /// <param name="e">参数</param>
        public override void DrawObject(ObjectInfoArgs e)
        {
            ScrollBarThumbInfoArgs scrollBarThumbInfoArgs;
            scrollBarThumbInfoArgs = e as ScrollBarThumbInfoArgs;
            // Arguments that are not thumb arguments keep the full base behavior, including its
            // own handling of states.
            if (scrollBarThumbInfoArgs == null)
            {
                base.DrawObject(e);
                return;
            }

            AppearanceObject appearanceObject = base.GetStyle(e);
            bool drew = false;
            // The drew flag lets only one of the three state painters run. A thumb that is both
            // pressed and hot is therefore drawn once, with the pressed images.
            if (this.IsPressed(e))
            {
                DrawPressed(e, appearanceObject);
                drew = true;
            }
            if (!drew && (e.State & ObjectState.Hot) != ObjectState.Normal)
            {
                DrawHot(e, appearanceObject);
                drew = true;
            }
            if (!drew)
            {
                DrawNormal(e, appearanceObject);
            }

            // For thumb arguments the DrawSelectedFrame override below draws nothing, so the
            // selected state adds nothing on top of the thumb image.
            if ((e.State & ObjectState.Selected) != ObjectState.Normal)
            {
                DrawSelectedFrame(e);
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="e">参数</param>
        /// <returns></returns>
        protected override SkinElementInfo UpdateInfo(ObjectInfoArgs e)
        {
            // Returns the base element info unchanged.
            return base.UpdateInfo(e);
        }

        /// <summary>
        /// 绘制底部背景
        /// </summary>
        /// <param name="e">参数</param>
        /// <param name="style">样式</param>
        /// <param name="r">大小</param>
        protected override void DrawButtonBackground(ObjectInfoArgs e, AppearanceObject style, Rectangle r)
        {
            ScrollBarThumbInfoArgs scrollBarThumbInfoArgs = e as ScrollBarThumbInfoArgs;
            IOScrollBar oScrollBar = this.OScrollBar;
            // Any missing piece sends drawing to the skin's own background, so no Pad widening or
            // custom color is applied.
            if (scrollBarThumbInfoArgs == null || oScrollBar == null || oScrollBar.ScrollInfo == null)
            {
                base.DrawButtonBackground(e, style, r);
                return;
            }

            if (oScrollBar != null)
            {
                if (oScrollBar != null && oScrollBar.ScrollInfo != null)
                {
                    // Pad widens the rectangle toward the content side while the outer edge stays
                    // fixed. For a vertical bar with Pad 2 and r = (100, 0, 18, 300), the result
                    // is (98, 0, 20, 300), and the right edge stays at 118. A horizontal bar grows
                    // upward through Y and Height in the same way.
                    switch (scrollBarThumbInfoArgs.ScrollBarType)
                    {
                        case ScrollBarType.Vertical:
                            r.X = r.X - oScrollBar.ScrollInfo.Appearance.Pad;
                            r.Width = r.Width + oScrollBar.ScrollInfo.Appearance.Pad;
                            break;
                        case ScrollBarType.Horizontal:
                            r.Y = r.Y - oScrollBar.ScrollInfo.Appearance.Pad;
                            r.Height = r.Height + oScrollBar.ScrollInfo.Appearance.Pad;
                            break;
                        default:
                            break;
                    }
                }

                // The style's BackColor is overwritten before the fill, so the fill uses
                // ThumbTrackBackColor instead of the skin's color.
                style.BackColor = oScrollBar.ScrollInfo.Appearance.ThumbTrackBackColor;
            }

            style.FillRectangle(e.Cache, r);
        }

        /// <summary>
        /// 绘制经过
        /// </summary>
        /// <param name="e">参数</param>
        /// <param name="style">样式</param>
        protected override void DrawHot(ObjectInfoArgs e, AppearanceObject style)
        {
            ScrollBarThumbInfoArgs scrollBarThumbInfoArgs = e as ScrollBarThumbInfoArgs;
            IOScrollBar oScrollBar = this.OScrollBar;
            if (scrollBarThumbInfoArgs == null || oScrollBar == null || oScrollBar.ScrollInfo == null)
            {
                base.DrawHot(e, style);
                return;
            }

            // The hot, normal and pressed overrides all call the same DrawThumb overload. The
            // state flags carried in the arguments choose the images, not which override made the
            // call.
            DrawThumb(e, scrollBarThumbInfoArgs.State, scrollBarThumbInfoArgs.ScrollBarType);
        }

        /// <summary>
        /// 绘制阴影
        /// </summary>
        /// <param name="e">参数</param>
        /// <param name="style">样式</param>
        protected override void DrawNormal(ObjectInfoArgs e, AppearanceObject style)
        {
            ScrollBarThumbInfoArgs scrollBarThumbInfoArgs = e as ScrollBarThumbInfoArgs;
            IOScrollBar oScrollBar = this.OScrollBar;
            if (scrollBarThumbInfoArgs == null || oScrollBar == null || oScrollBar.ScrollInfo == null)
            {
                base.DrawNormal(e, style);
                return;
            }

            DrawThumb(e, scrollBarThumbInfoArgs.State, scrollBarThumbInfoArgs.ScrollBarType);
        }

        /// <summary>
        /// 绘制按压
        /// </summary>
        /// <param name="e">参数</param>
        /// <param name="style">样式</param>
        protected override void DrawPressed(ObjectInfoArgs e, AppearanceObject style)
        {
            ScrollBarThumbInfoArgs scrollBarThumbInfoArgs = e as ScrollBarThumbInfoArgs;
            IOScrollBar oScrollBar = this.OScrollBar;
            if (scrollBarThumbInfoArgs == null || oScrollBar == null || oScrollBar.ScrollInfo == null)
            {
                base.DrawPressed(e, style);
                return;
            }

            DrawThumb(e, scrollBarThumbInfoArgs.State, scrollBarThumbInfoArgs.ScrollBarType);
        }

        /// <summary>
        /// 绘制选择
        /// </summary>
        /// <param name="e">参数</param>
        protected override void DrawSelectedFrame(ObjectInfoArgs e)
        {
            ScrollBarThumbInfoArgs scrollBarThumbInfoArgs;
            scrollBarThumbInfoArgs = e as ScrollBarThumbInfoArgs;
            // For a thumb nothing is drawn, which suppresses the skin's selection frame. Other
            // argument types still get the base frame.
            if (scrollBarThumbInfoArgs == null)
            {
                base.DrawSelectedFrame(e);
            }
        }

        /// <summary>
        /// 绘制滚动条Thumb
        /// </summary>
        /// <param name="e">参数</param>
        /// <param name="color">颜色</param>
        /// <param name="path">图像路径</param>
        protected virtual void DrawThumb(ObjectInfoArgs e, Color color, GraphicsPath path)
        {
            // Fills a ready-made path with one solid brush from the paint cache. Antialiasing and
            // high-quality pixel offset smooth the curved edges of a rounded path.
            e.Graphics.CompositingMode = CompositingMode.SourceOver;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            e.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;

            e.Graphics.FillPath(e.Cache.GetSolidBrush(color), path);
        }

        /// <summary>
        /// 绘制滚动条Thumb
        /// </summary>
        /// <param name="e">参数</param>
        /// <param name="state">参数状态</param>
        /// <param name="type">类型</param>
        protected virtual void DrawThumb(ObjectInfoArgs e, ObjectState state, ScrollBarType type)
        {
            // The high-quality interpolation and smoothing settings apply to the stretching of the
            // combined bitmap below.
            e.Graphics.CompositingMode = CompositingMode.SourceOver;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            e.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;

            Bitmap image = null;
            try
            {
                // Both orientation branches rebuild rect. A vertical thumb moves one pixel left
                // and a horizontal one moves one pixel up, with the size kept. For example,
                // vertical bounds (100, 20, 10, 60) become (99, 20, 10, 60).
                Rectangle rect = new Rectangle(e.Bounds.X - 1, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height);

                if (type == ScrollBarType.Vertical)
                {
                    rect = new Rectangle(e.Bounds.X - 1, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height);

                    // Pressed is tested before Hot, so a thumb that is pressed while hovered gets
                    // the click images. CombineVImg receives rect together with the top, middle
                    // and bottom slices for the chosen state.
                    if (state.HasFlag(ObjectState.Pressed))
                    {
                        image = WindowsAPI.ControlPaintEx.CombineVImg(rect, AMF.ThemeWF.Skin.OSkinManager.ImagePools.垂直滚动条_滑块_上_点击, AMF.ThemeWF.Skin.OSkinManager.ImagePools.垂直滚动条_滑块_中_点击, AMF.ThemeWF.Skin.OSkinManager.ImagePools.垂直滚动条_滑块_下_点击);
                    }
                    else if (state.HasFlag(ObjectState.Hot))
                    {
                        image = WindowsAPI.ControlPaintEx.CombineVImg(rect, AMF.ThemeWF.Skin.OSkinManager.ImagePools.垂直滚动条_滑块_上_经过, AMF.ThemeWF.Skin.OSkinManager.ImagePools.垂直滚动条_滑块_中_经过, AMF.ThemeWF.Skin.OSkinManager.ImagePools.垂直滚动条_滑块_下_经过);
                    }
                    else
                    {
                        image = WindowsAPI.ControlPaintEx.CombineVImg(rect, AMF.ThemeWF.Skin.OSkinManager.ImagePools.垂直滚动条_滑块_上_正常, AMF.ThemeWF.Skin.OSkinManager.ImagePools.垂直滚动条_滑块_中_正常, AMF.ThemeWF.Skin.OSkinManager.ImagePools.垂直滚动条_滑块_下_正常);
                    }
                }
                else if (type == ScrollBarType.Horizontal)
                {
                    rect = new Rectangle(e.Bounds.X, e.Bounds.Y - 1, e.Bounds.Width, e.Bounds.Height);

                    // The horizontal case follows the same state order, passing the left, middle
                    // and right slices to CombineHImg.
                    if (state.HasFlag(ObjectState.Pressed))
                    {
                        image = WindowsAPI.ControlPaintEx.CombineHImg(rect, AMF.ThemeWF.Skin.OSkinManager.ImagePools.水平滚动条_滑块_左_点击, AMF.ThemeWF.Skin.OSkinManager.ImagePools.水平滚动条_滑块_中_点击, AMF.ThemeWF.Skin.OSkinManager.ImagePools.水平滚动条_滑块_右_点击);
                    }
                    else if (state.HasFlag(ObjectState.Hot))
                    {
                        image = WindowsAPI.ControlPaintEx.CombineHImg(rect, AMF.ThemeWF.Skin.OSkinManager.ImagePools.水平滚动条_滑块_左_经过, AMF.ThemeWF.Skin.OSkinManager.ImagePools.水平滚动条_滑块_中_经过, AMF.ThemeWF.Skin.OSkinManager.ImagePools.水平滚动条_滑块_右_经过);
                    }
                    else
                    {
                        image = WindowsAPI.ControlPaintEx.CombineHImg(rect, AMF.ThemeWF.Skin.OSkinManager.ImagePools.水平滚动条_滑块_左_正常, AMF.ThemeWF.Skin.OSkinManager.ImagePools.水平滚动条_滑块_中_正常, AMF.ThemeWF.Skin.OSkinManager.ImagePools.水平滚动条_滑块_右_正常);
                    }
                }
                 
                // Any other scroll bar type leaves image null, so nothing is drawn for it.
                if (image == null)
                {
                    return;
                }

                // The combined bitmap is drawn into rect with stretch layout, and the same rect is
                // passed for both rectangle arguments.
                WindowsAPI.ControlPaintEx.DrawImage(
                                e.Graphics,
                                image,
                                Color.Transparent,
                                System.Windows.Forms.ImageLayout.Stretch,
                                rect,
                                rect);
            }
            finally
            {
                // A new bitmap is built on every paint, and the finally block disposes it after
                // drawing, or if drawing throws.
                if (image != null)
                {
                    image.Dispose();
                }
            }
        }

        /// <summary>
        /// 获取滚动条Thumb
        /// </summary>
        /// <param name="bounds">边界</param>
        /// <param name="type">类型</param>
        /// <returns></returns>
        private GraphicsPath CalcThumbPath(Rectangle bounds, ScrollBarType type)
        {
            // The caller receives a new GraphicsPath and is responsible for disposing it.
            GraphicsPath path = new GraphicsPath();

            try
            {
                // As a side effect, the bounds are recorded in the appearance's
                // ThumbTrackRectangle. The empty catch means a failure while recording does not
                // stop the path from being built.
                IOScrollBar oGridScrollBar = this.OScrollBar;
                if (oGridScrollBar != null && oGridScrollBar.ScrollInfo != null)
                {
                    oGridScrollBar.ScrollInfo.Appearance.ThumbTrackRectangle = bounds;
                }
            }
            catch
            {
            }

            switch (type)
            {
                case ScrollBarType.Vertical:
                    // A vertical thumb becomes a capsule. The arcs sit in squares whose side is
                    // the bounds width: the top arc runs from 180° through 180° and forms the
                    // upper half-circle, and the bottom arc starts at 0° and forms the lower one.
                    // CloseAllFigures joins them with straight sides. For bounds (0, 0, 10, 60)
                    // the squares are (0, 0, 10, 10) and (0, 50, 10, 10).
                    Size arcSizeV = new Size(bounds.Width, bounds.Width);
                    path.AddArc(new Rectangle(bounds.Location, arcSizeV), 180.0f, 180.0f);
                    path.AddArc(new Rectangle(new Point(bounds.Left, bounds.Bottom - arcSizeV.Height), arcSizeV), 0.0f, 180.0f);
                    path.CloseAllFigures();
                    break;
                case ScrollBarType.Horizontal:
                    Size arcSizeH = new Size(bounds.Height, bounds.Height);
                    // A horizontal thumb uses squares whose side is the bounds height. The left
                    // arc runs from 90° to 270° and the right arc, placed at Right minus that
                    // height, runs from 270° round to 90°. For bounds (0, 0, 60, 10) the squares
                    // are (0, 0, 10, 10) and (50, 0, 10, 10).
                    path.AddArc(new Rectangle(bounds.Location, arcSizeH), 90.0f, 180.0f);
                    path.AddArc(new Rectangle(new Point(bounds.Right - arcSizeH.Width, bounds.Top), arcSizeH), 270.0f, 180.0f);
                    path.CloseAllFigures();
                    break;
                default:
                    // Any other type returns the path still empty, with no figures added.
                    return path;
            }

            return path;
        }
    }
}
