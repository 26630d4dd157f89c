// Stand-in for DevExpress.XtraEditors.Drawing.ProgressBarPainter (DevExpress).
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors.Drawing
{
    public class ProgressBarPainter : BaseEditPainter
    {
        public virtual void Draw(ControlGraphicsInfoArgs info)
        { }
    }
}
