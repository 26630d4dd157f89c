// Stand-in for DevExpress.XtraGrid.Scrolling.VCrkScrollBar (DevExpress).
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.Handler;
using DevExpress.XtraGrid.Views.Base.ViewInfo;

namespace DevExpress.XtraGrid.Scrolling
{
    public class VCrkScrollBar : System.Windows.Forms.VScrollBar
    {
        protected virtual ScrollBarViewInfo CreateScrollBarViewInfo()
        { return default(ScrollBarViewInfo); }

        protected virtual ScrollBarPainterBase CreateScrollBarPainter()
        { return default(ScrollBarPainterBase); }
    }
}
