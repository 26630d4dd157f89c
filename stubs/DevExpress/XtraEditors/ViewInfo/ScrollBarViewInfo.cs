// Stand-in for DevExpress.XtraEditors.ViewInfo.ScrollBarViewInfo (DevExpress).
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors.ViewInfo
{
    public class ScrollBarViewInfo
    {
        public virtual int ButtonWidth
        {
            get { return default(int); }
        }

        protected virtual System.Drawing.Rectangle CalcThumbButtonBounds
        {
            get { return default(System.Drawing.Rectangle); }
        }

        public virtual Rectangle VisibleDecButtonBounds
        {
            get { return default(Rectangle); }
        }

        public virtual Rectangle VisibleIncButtonBounds
        {
            get { return default(Rectangle); }
        }
    }
}
