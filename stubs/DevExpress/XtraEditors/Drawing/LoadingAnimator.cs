// Stand-in for DevExpress.XtraEditors.Drawing.LoadingAnimator (DevExpress).
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors.Drawing
{
    public class LoadingAnimator
    {
        public virtual void DrawAnimatedItem(GraphicsCache cache, Rectangle drawBounds)
        { }
    }
}
