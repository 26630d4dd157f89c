/*
 * A painter for OLayoutView cards that lets DevExpress draw each card and then draws a line for
 * every visible SimpleSeparator placed directly in the card, in the skin's normal border color.
 * Horizontal separators get a line along the top of their padded bounds, and vertical ones get a
 * line down the left side. GetPaintBounds supplies those padded bounds by removing the separator's
 * spacing from its view-info rectangle.
 */
using DevExpress.XtraGrid.Views.Layout.Drawing;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using AMF.ThemeWF.Skin;
using System.Drawing;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout.ViewInfo;

namespace O.FundGroupCommon
{
    /// <summary>
    /// 版本：AMF.Infragistics.Controls.OLayoutViewPainter.cs
    /// 描述：定义 OLayoutView 的绘制过程
    /// 备注：OLayoutView 继承 LayoutView,继承核心类 BaseView
    /// 绘制类 LayoutViewPainter 继承 BaseViewPainter
    /// </summary>
    public class OLayoutViewPainter : LayoutViewPainter
    {
        /// <summary>
        /// Kept from the constructor; DrawCard itself does not read it.
        /// </summary>
        OLayoutView _view = null;

        /// <summary>
        /// 实例化
        /// </summary>
        /// <param name="view"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public OLayoutViewPainter(OLayoutView view)
            : base(view)
        {
            _view = view;
        }

        /// <summary>
        /// Draw a layout card
        /// </summary>
        /// <param name="e">The LayoutViewDrawArgs object that contains information needed to perform the drawing operation.</param>
        /// <param name="layoutCard">A LayoutViewInfo instance representing the drawn layout card.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void DrawCard(LayoutViewDrawArgs e, LayoutViewCard layoutCard)
        {
            // Base drawing comes first so the separator lines end up on top of the card.
            base.DrawCard(e, layoutCard);
            // Only the card's direct items are visited; separators inside nested groups are left
            // to the base painter.
            foreach (BaseLayoutItem bli in (layoutCard as LayoutControlGroup).Items)
            {
                if (bli is SimpleSeparator)
                {
                    SimpleSeparator ss = bli as SimpleSeparator;
                    if (ss.Visible)
                    {
                        BaseLayoutItemViewInfo vi = ss.ViewInfo;
                        // Spacing is removed first so the line sits inside the separator's padded
                        // area rather than on its outer edge.
                        Rectangle rt = this.GetPaintBounds(vi.BoundsRelativeToControl, ss.Spacing);
                        // Horizontal draws from (Left, Top) to (Right, Top); any other layout type
                        // draws from (Left, Top) to (Left, Bottom).
                        if (ss.LayoutType == LayoutType.Horizontal)
                        {
                            e.Cache.Paint.DrawLine(e.Cache.Graphics, e.Cache.GetPen(OSkinManager.ColorAdapter.边线_常规), new Point(rt.Left, rt.Top), new Point(rt.Right, rt.Top));
                        }
                        else
                        {
                            e.Cache.Paint.DrawLine(e.Cache.Graphics, e.Cache.Cache.GetPen(OSkinManager.ColorAdapter.边线_常规), new Point(rt.Left, rt.Top), new Point(rt.Left, rt.Bottom));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 根据间距获取绘制范围
        /// </summary>
        /// <param name="bounds"></param>
        /// <param name="spacing"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected Rectangle GetPaintBounds(Rectangle bounds, Padding spacing)
        {
            // The padding's Width and Height are the left+right and top+bottom totals. For
            // example, bounds (10, 20, 100, 6) with spacing left 2, right 3, top 1 and bottom 1
            // give (12, 21, 95, 4).
            return new Rectangle(bounds.Left + spacing.Left, bounds.Y + spacing.Top, bounds.Width - spacing.Width, bounds.Height - spacing.Height);
        }
    }
}
