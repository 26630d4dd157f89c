// Stand-in for DevExpress.XtraGrid.Registrator.LayoutViewInfoRegistrator (DevExpress).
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
using DevExpress.XtraGrid.Scrolling;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.Handler;
using DevExpress.XtraGrid.Views.Base.ViewInfo;

namespace DevExpress.XtraGrid.Registrator
{
    public class LayoutViewInfoRegistrator : BaseInfoRegistrator
    {
        public virtual BaseViewHandler CreateHandler(BaseView view)
        { return default(BaseViewHandler); }

        public virtual BaseView CreateView(GridControl grid)
        { return default(BaseView); }

        public virtual DevExpress.XtraGrid.Views.Base.ViewInfo.BaseViewInfo CreateViewInfo(BaseView view)
        { return default(DevExpress.XtraGrid.Views.Base.ViewInfo.BaseViewInfo); }

        protected virtual void RegisterViewPaintStyles()
        { }

        public virtual DevExpress.XtraGrid.Registrator.PaintStyleCollection PaintStyles
        {
            get { return default(DevExpress.XtraGrid.Registrator.PaintStyleCollection); }
        }

        public virtual string ViewName
        {
            get { return default(string); }
        }
    }
}
