/*
 * Horizontal and vertical grid scroll bars that keep the OScrollInfo they were built with and
 * expose it through IOScrollBar. Both replace the default view info with OScrollBarViewInfo and
 * the default painter with an OSkinScrollBarPainter built from the active look and feel.
 */
using DevExpress.XtraGrid.Scrolling;
using DevExpress.Skins;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;


namespace O.FundGroupCommon
{
    public class OHCrkScrollBar : HCrkScrollBar, IOScrollBar
    {
        private OScrollInfo _scrollInfo;

        public OScrollInfo ScrollInfo
        {
            get { return _scrollInfo; }
        }

        public OHCrkScrollBar(OScrollInfo info)
            : base(info)
        {
            
            // Stored so callers can reach the scroll info through the ScrollInfo property.
            _scrollInfo = info;
        }

        protected override ScrollBarViewInfo CreateScrollBarViewInfo()
        {
            return new OScrollBarViewInfo(this);
        }

        protected override ScrollBarPainterBase CreateScrollBarPainter()
        {
            return new OSkinScrollBarPainter(LookAndFeel.ActiveLookAndFeel);
        }
    }

    public class OVCrkScrollBar : VCrkScrollBar, IOScrollBar
    {
        private OScrollInfo _scrollInfo;

        public OScrollInfo ScrollInfo
        {
            get { return _scrollInfo; }
        }

        public OVCrkScrollBar(OScrollInfo info)
            : base(info)
        {
            
            // Stored so callers can reach the scroll info through the ScrollInfo property.
            _scrollInfo = info;
        }

        protected override ScrollBarViewInfo CreateScrollBarViewInfo()
        {
            return new OScrollBarViewInfo(this);
        }
        protected override ScrollBarPainterBase CreateScrollBarPainter()
        {
            return new OSkinScrollBarPainter(LookAndFeel.ActiveLookAndFeel);
        }
    }
}
