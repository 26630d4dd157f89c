// Stand-in for DevExpress.XtraEditors.ViewInfo.SkinScrollBarButtonPainter (DevExpress).
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Scrolling;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.Handler;
using DevExpress.XtraGrid.Views.Base.ViewInfo;

namespace DevExpress.XtraEditors.ViewInfo
{
    public class SkinScrollBarButtonPainter : DevExpress.Skins.SkinElementPainter
    {
        public virtual void DrawObject(ObjectInfoArgs e)
        { }

        protected virtual SkinElementInfo UpdateInfo(ObjectInfoArgs e)
        { return default(SkinElementInfo); }

        protected virtual void DrawButtonBackground(ObjectInfoArgs e, AppearanceObject style, Rectangle r)
        { }

        protected virtual void DrawHot(ObjectInfoArgs e, AppearanceObject style)
        { }

        protected virtual void DrawNormal(ObjectInfoArgs e, AppearanceObject style)
        { }

        protected virtual void DrawPressed(ObjectInfoArgs e, AppearanceObject style)
        { }

        protected virtual void DrawSelectedFrame(ObjectInfoArgs e)
        { }
    }
}
