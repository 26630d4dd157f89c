// Stand-in for DevExpress.XtraEditors.Drawing.PictureEditPainter (DevExpress).
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors.Drawing
{
    public class PictureEditPainter : BaseEditPainter
    {
        public virtual void Draw(ControlGraphicsInfoArgs info)
        { }

        protected virtual void DrawImage(ControlGraphicsInfoArgs info)
        { }
    }
}
