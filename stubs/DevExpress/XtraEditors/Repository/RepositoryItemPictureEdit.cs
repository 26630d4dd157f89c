// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit (DevExpress).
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
    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public virtual string EditorTypeName
        {
            get { return default(string); }
        }

        public virtual BaseEditViewInfo CreateViewInfo()
        { return default(BaseEditViewInfo); }

        public virtual DevExpress.XtraEditors.Drawing.BaseEditPainter CreatePainter()
        { return default(DevExpress.XtraEditors.Drawing.BaseEditPainter); }

        public virtual DevExpress.XtraPrinting.IVisualBrick GetBrick(PrintCellHelperInfo info)
        { return default(DevExpress.XtraPrinting.IVisualBrick); }
    }
}
