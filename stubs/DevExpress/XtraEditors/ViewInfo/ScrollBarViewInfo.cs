// Stand-in for DevExpress.XtraEditors.ViewInfo.ScrollBarViewInfo (DevExpress): the layout of a scroll bar: its arrow buttons at the ends and the thumb between.
using System.Drawing;

namespace DevExpress.XtraEditors.ViewInfo
{
    public class ScrollBarViewInfo
    {
        public ScrollBarViewInfo(DevExpress.XtraEditors.IScrollBar scrollBar)
        {
            ScrollBar = scrollBar;
        }

        public DevExpress.XtraEditors.IScrollBar ScrollBar { get; private set; }

        public ScrollBarType ScrollBarType
        {
            get { return ScrollBar.ScrollBarType; }
        }

        /// <summary>The bar's length along its direction.</summary>
        public int ScrollBarWidth
        {
            get { return ScrollBarType == ScrollBarType.Horizontal ? ScrollBar.GetWidth() : ScrollBar.GetHeight(); }
        }

        /// <summary>An arrow button's length: the bar's thickness.</summary>
        public virtual int ButtonWidth
        {
            get { return ScrollBarType == ScrollBarType.Horizontal ? ScrollBar.GetHeight() : ScrollBar.GetWidth(); }
        }

        /// <summary>The thumb: the part between the arrow buttons (the stand-in doesn't track its position).</summary>
        protected virtual Rectangle CalcThumbButtonBounds
        {
            get
            {
                int length = ScrollBarWidth - 2 * ButtonWidth;
                if (length <= 0) return Rectangle.Empty;
                return ScrollBarType == ScrollBarType.Horizontal
                    ? new Rectangle(ButtonWidth, 0, length, ScrollBar.GetHeight())
                    : new Rectangle(0, ButtonWidth, ScrollBar.GetWidth(), length);
            }
        }

        public virtual Rectangle VisibleDecButtonBounds
        {
            get
            {
                return ScrollBarType == ScrollBarType.Horizontal
                    ? new Rectangle(0, 0, ButtonWidth, ScrollBar.GetHeight())
                    : new Rectangle(0, 0, ScrollBar.GetWidth(), ButtonWidth);
            }
        }

        public virtual Rectangle VisibleIncButtonBounds
        {
            get
            {
                return ScrollBarType == ScrollBarType.Horizontal
                    ? new Rectangle(ScrollBarWidth - ButtonWidth, 0, ButtonWidth, ScrollBar.GetHeight())
                    : new Rectangle(0, ScrollBarWidth - ButtonWidth, ScrollBar.GetWidth(), ButtonWidth);
            }
        }
    }
}
