// Stand-in for DevExpress.XtraGrid.Registrator.ViewPaintStyle (DevExpress).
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
    public class ViewPaintStyle
    {
        public virtual DevExpress.Utils.AppearanceDefaultInfo[] GetAppearanceDefaultInfo(BaseView view)
        { return default(DevExpress.Utils.AppearanceDefaultInfo[]); }

        public virtual string Name
        {
            get { return default(string); }
        }
    }
}
