/*
 * Scroll-bar info for grid views that sizes and builds its bars from an OGridScrollAppearance and
 * repaints the grid when that appearance changes. OScrollInfo supplies the bar thickness and
 * creates the custom horizontal and vertical bars, both set to left-to-right.
 * OLayoutViewScrollInfo runs the base layout first, then overwrites the base class's private
 * hScrollRect and vScrollRect through reflection. As a result, the horizontal bar starts after the
 * navigator and the vertical bar stops above the horizontal one.
 */
using System;
using DevExpress.XtraGrid.Views.Base;
using System.Reflection;
using System.Drawing;
using DevExpress.XtraGrid.Scrolling;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors.ViewInfo;
using AMF.ThemeWF.Skin;
using DevExpress.Skins;
using System.Drawing.Drawing2D;

namespace O.FundGroupCommon
{
    /// <summary>
    /// 版本：AMF.Infragistics.Controls.OScrollInfo.CS
    /// 描述：滚动条
    /// </summary>
    public class OScrollInfo : ScrollInfo
    {
        /// <summary>
        /// Created lazily by the Appearance getter, so it stays null until the first read.
        /// </summary>
        private OGridScrollAppearance _appearance = null;

        /// <summary>
        /// 外观
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("外观")]
        [Description("外观样式")]
        public OGridScrollAppearance Appearance
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // The first read creates the appearance and hooks its change event, so Appearance
                // never returns null.
                if (_appearance == null)
                {
                    _appearance = new OGridScrollAppearance();
                    _appearance.AppearanceChanged += new EventHandler<EventArgs>(Appearance_AppearanceChanged);
                }
                return _appearance;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Null and the current instance are ignored, which keeps the property non-null.
                if (value == null || value == _appearance) return;
                _appearance = value;
            }
        }

        /// <summary>
        /// 外观改变时重绘表格控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Appearance_AppearanceChanged(object sender, EventArgs e)
        {
            // Invalidating needs a created window handle, so changes made without a view or before
            // the grid has a handle are dropped; otherwise the whole grid control is repainted.
            if (View == null || View.GridControl == null || !View.GridControl.IsHandleCreated) return;
            this.View.GridControl.Invalidate();
        }

        /// <summary>
        /// 构造当前类
        /// </summary>
        /// <param name="view"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public OScrollInfo(BaseView view)
            : base(view)
        { }

        /// <summary>
        /// The thickness reserved for a bar is the bar width plus padding; for example, ScrollWidth
        /// 10 and Pad 2 reserve 12 pixels.
        /// </summary>
        protected override int ScrollSize
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return Appearance.ScrollWidth + Appearance.Pad; }
        }

        /// <summary>
        /// 创建横向滚动条
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override HCrkScrollBar CreateHScroll()
        {
            OHCrkScrollBar hScroll = new OHCrkScrollBar(this);
            // Both bars are set to left-to-right when they are created.
            hScroll.RightToLeft = RightToLeft.No;
            return hScroll;
        }

        /// <summary>
        /// 创建纵向滚动条
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override VCrkScrollBar CreateVScroll()
        {
            OVCrkScrollBar vScroll = new OVCrkScrollBar(this);
            vScroll.RightToLeft = RightToLeft.No;
            return vScroll;
        }
    }

    /// <summary>
    /// 版本：VLayoutViewScrollInfo.cs
    /// 描述：视图滚动条(克隆自VGridViewScrollInfo)
    /// </summary>
    public class OLayoutViewScrollInfo : OScrollInfo
    {
        /// <summary>
        /// 构造当前类
        /// </summary>
        /// <param name="view"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public OLayoutViewScrollInfo(OLayoutView view)
            : base(view)
        { }

        /// <summary>
        /// 计算区域
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void CalcRects()
        {
            // The base layout runs first; the two rectangles are then replaced only for bars that
            // are visible.
            base.CalcRects();
            if (HScrollVisible)
            {
                FieldInfo hScrollRect = typeof(ScrollInfo).GetField("hScrollRect", BindingFlags.NonPublic | BindingFlags.Instance);
                // The bar starts after the navigator and fills the rest of the bottom row. For
                // example, ClientRect (0, 0, 500, 300), navigator width 100 and HScrollSize 12
                // give (100, 288, 400, 12).
                Rectangle vr = new Rectangle(new Point(ClientRect.X + NavigatorRect.Width, ClientRect.Bottom - HScrollSize), new Size(ClientRect.Width - NavigatorRect.Width, base.HScrollSize));
                hScrollRect.SetValue(this, vr);
            }
            if (this.VScrollVisible)
            {
                // The bar hugs the right edge and stops above a visible horizontal bar. For
                // example, ClientRect (0, 0, 500, 300), ScrollSize 12 and a visible horizontal bar
                // of 12 give (488, 0, 12, 288).
                int left = ClientRect.X + ClientRect.Width - this.ScrollSize;
                int top = ClientRect.Y;
                int width = this.ScrollSize;
                int height = this.ClientRect.Height - (this.HScrollVisible ? this.HScrollSize : 0);
                FieldInfo vScrollRect = typeof(ScrollInfo).GetField("vScrollRect", BindingFlags.NonPublic | BindingFlags.Instance);
                Rectangle vr = new Rectangle(new System.Drawing.Point(left, top), new System.Drawing.Size(width, height));
                vScrollRect.SetValue(this, vr);
            }
        }
    }
}
