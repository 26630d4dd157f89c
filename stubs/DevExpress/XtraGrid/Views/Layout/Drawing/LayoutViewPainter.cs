// Stand-in for DevExpress.XtraGrid.Views.Layout.Drawing.LayoutViewPainter (DevExpress): draws a
// layout view card by card: a card's background and border.
using System.Drawing;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Layout.Drawing
{
    public class LayoutViewPainter : BaseViewPainter
    {
        public LayoutViewPainter(BaseView view)
            : base(view)
        {
        }

        /// <summary>
        /// Draws only the card's background and border; DevExpress's painter also draws its caption
        /// and fields.
        /// </summary>
        protected virtual void DrawCard(LayoutViewDrawArgs e, LayoutViewCard layoutCard)
        {
            var view = View as LayoutView;
            if (view == null || e.Cache == null) return;
            var appearance = view.Appearance.Card;
            var bounds = layoutCard.Bounds;
            e.Cache.Graphics.FillRectangle(e.Cache.GetSolidBrush(appearance.BackColor), bounds);
            e.Cache.Graphics.DrawRectangle(e.Cache.GetPen(appearance.BorderColor), new Rectangle(bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1));
        }
    }
}
