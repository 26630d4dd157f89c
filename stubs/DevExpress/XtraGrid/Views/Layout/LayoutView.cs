// Stand-in for DevExpress.XtraGrid.Views.Layout.LayoutView (DevExpress).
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
using DevExpress.XtraGrid.Scrolling;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.Handler;
using DevExpress.XtraGrid.Views.Base.ViewInfo;

namespace DevExpress.XtraGrid.Views.Layout
{
    public class LayoutView : DevExpress.XtraGrid.Views.Grid.GridView
    {
        public virtual string PaintStyleName
        {
            get { return default(string); }
            set { }
        }

        protected virtual ScrollInfo CreateScrollInfo()
        { return default(ScrollInfo); }

        protected virtual string ViewName
        {
            get { return default(string); }
        }

        protected virtual DevExpress.XtraGrid.Views.Base.BaseViewAppearanceCollection CreateAppearances()
        { return default(DevExpress.XtraGrid.Views.Base.BaseViewAppearanceCollection); }

        protected virtual void OnDataController_DataSourceChanged(object sender, EventArgs e)
        { }

        protected virtual GridColumnCollection CreateColumnCollection()
        { return default(GridColumnCollection); }

        protected virtual void OnLoaded()
        { }
    }
}
