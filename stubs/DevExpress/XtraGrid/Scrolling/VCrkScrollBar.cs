// Stand-in for DevExpress.XtraGrid.Scrolling.VCrkScrollBar (DevExpress): a view's vertical scroll
// bar (a WinForms VScrollBar, which draws itself), with its view info and painter.
using DevExpress.LookAndFeel.Helpers;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraGrid.Scrolling
{
    public class VCrkScrollBar : System.Windows.Forms.VScrollBar, DevExpress.XtraEditors.IScrollBar
    {
        private ScrollBarViewInfo _viewInfo;
        private ScrollBarPainterBase _painter;

        public VCrkScrollBar(ScrollInfo scrollInfo)
        {
            OwnerScrollInfo = scrollInfo;
            LookAndFeel = new ControlUserLookAndFeel(this);
        }

        public ScrollInfo OwnerScrollInfo { get; private set; }
        public ControlUserLookAndFeel LookAndFeel { get; private set; }

        public ScrollBarType ScrollBarType
        {
            get { return ScrollBarType.Vertical; }
        }

        public ScrollBarViewInfo ViewInfo
        {
            get
            {
                if (_viewInfo == null) _viewInfo = CreateScrollBarViewInfo();
                return _viewInfo;
            }
        }

        public ScrollBarPainterBase Painter
        {
            get
            {
                if (_painter == null) _painter = CreateScrollBarPainter();
                return _painter;
            }
        }

        public int GetWidth()
        {
            return Width;
        }

        public int GetHeight()
        {
            return Height;
        }

        protected virtual ScrollBarViewInfo CreateScrollBarViewInfo()
        {
            return new ScrollBarViewInfo(this);
        }

        /// <summary>
        /// The painter is only created and handed out here, never used to draw, because the
        /// WinForms bar underneath draws itself natively, unlike DevExpress's grid scroll bars,
        /// which are drawn by their skin painter.
        /// </summary>
        protected virtual ScrollBarPainterBase CreateScrollBarPainter()
        {
            return new SkinScrollBarPainter(LookAndFeel);
        }
    }
}
