// Stand-in for DevExpress.XtraGrid.Scrolling.ScrollInfo (DevExpress): a view's scroll bars and
// where they go in the view's client area.
using System.Drawing;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Scrolling
{
    public class ScrollInfo
    {
        private HCrkScrollBar _hScroll;
        private VCrkScrollBar _vScroll;
        private Rectangle hScrollRect;
        private Rectangle vScrollRect;

        public ScrollInfo(BaseView view)
        {
            View = view;
        }

        public BaseView View { get; private set; }
        public bool HScrollVisible { get; set; }
        public bool VScrollVisible { get; set; }

        public HCrkScrollBar HScroll
        {
            get
            {
                if (_hScroll == null) _hScroll = CreateHScroll();
                return _hScroll;
            }
        }

        public VCrkScrollBar VScroll
        {
            get
            {
                if (_vScroll == null) _vScroll = CreateVScroll();
                return _vScroll;
            }
        }

        /// <summary>The view's client area.</summary>
        public Rectangle ClientRect
        {
            get { return View.GridControl == null ? Rectangle.Empty : View.GridControl.ClientRectangle; }
        }

        /// <summary>The record navigator's area (the stand-in has none).</summary>
        public Rectangle NavigatorRect
        {
            get { return Rectangle.Empty; }
        }

        public int HScrollSize
        {
            get { return ScrollSize; }
        }

        public Rectangle HScrollRect
        {
            get { return hScrollRect; }
        }

        public Rectangle VScrollRect
        {
            get { return vScrollRect; }
        }

        /// <summary>A scroll bar's thickness.</summary>
        protected virtual int ScrollSize
        {
            get { return System.Windows.Forms.SystemInformation.VerticalScrollBarWidth; }
        }

        protected virtual HCrkScrollBar CreateHScroll()
        {
            return new HCrkScrollBar(this);
        }

        protected virtual VCrkScrollBar CreateVScroll()
        {
            return new VCrkScrollBar(this);
        }

        /// <summary>Puts the horizontal bar along the bottom and the vertical one down the right.</summary>
        protected virtual void CalcRects()
        {
            var client = ClientRect;
            hScrollRect = HScrollVisible ? new Rectangle(client.X, client.Bottom - HScrollSize, client.Width - (VScrollVisible ? ScrollSize : 0), HScrollSize) : Rectangle.Empty;
            vScrollRect = VScrollVisible ? new Rectangle(client.Right - ScrollSize, client.Y, ScrollSize, client.Height - (HScrollVisible ? HScrollSize : 0)) : Rectangle.Empty;
        }

        /// <summary>Lays the scroll bars out again.</summary>
        public void UpdateScrollRects()
        {
            CalcRects();
            if (HScrollVisible) HScroll.Bounds = hScrollRect;
            if (VScrollVisible) VScroll.Bounds = vScrollRect;
        }
    }
}
