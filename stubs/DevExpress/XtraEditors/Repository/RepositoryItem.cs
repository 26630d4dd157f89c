// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItem (DevExpress).
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Scrolling;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.Handler;
using DevExpress.XtraGrid.Views.Base.ViewInfo;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : System.ComponentModel.Component
    {
        public virtual string EditorTypeName
        {
            get { return default(string); }
        }

        public virtual BaseEditViewInfo CreateViewInfo()
        { return default(BaseEditViewInfo); }

        public virtual BaseEditPainter CreatePainter()
        { return default(BaseEditPainter); }
    }
}
