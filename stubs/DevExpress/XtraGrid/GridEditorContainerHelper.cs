// Stand-in for DevExpress.XtraGrid.GridEditorContainerHelper (DevExpress).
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
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Scrolling;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.Handler;
using DevExpress.XtraGrid.Views.Base.ViewInfo;

namespace DevExpress.XtraGrid
{
    public class GridEditorContainerHelper
    {
        public virtual void DrawCellEdit(GraphicsInfoArgs ginfo, RepositoryItem item, DevExpress.XtraEditors.ViewInfo.BaseEditViewInfo vi, AppearanceObject cellStyle, Point offset)
        { }
    }
}
