// Stand-in for DevExpress.XtraGrid.Scrolling.ScrollInfo (DevExpress).
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraGrid.Scrolling
{
    public class ScrollInfo
    {
        protected virtual int ScrollSize
        {
            get { return default(int); }
        }

        protected virtual HCrkScrollBar CreateHScroll()
        { return default(HCrkScrollBar); }

        protected virtual VCrkScrollBar CreateVScroll()
        { return default(VCrkScrollBar); }

        protected virtual void CalcRects()
        { }
    }
}
