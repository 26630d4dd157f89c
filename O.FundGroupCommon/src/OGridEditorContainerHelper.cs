/*
 * Draws in-cell editors for the layout grid. Custom painters get their cell before painting, and a
 * per-cell style and offset apply only for the length of one draw.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Drawing;
using DevExpress.Utils;
using System.Drawing;
using DevExpress.XtraEditors.ViewInfo;

namespace O.FundGroupCommon
{
    public class OGridEditorContainerHelper : DevExpress.XtraGrid.GridEditorContainerHelper
    {
        public OGridEditorContainerHelper(OLayoutControl owner)
            : base(owner)
        { 
            
        }

        public override void DrawCellEdit(GraphicsInfoArgs ginfo, RepositoryItem item, DevExpress.XtraEditors.ViewInfo.BaseEditViewInfo vi, AppearanceObject cellStyle, Point offset)
        {
            BaseEditPainter painter = this.GetPainter(item);
            // Each check pairs a custom painter with its own repository item type, and the item's
            // Cell is handed to the painter before Draw; any other pairing draws without it.
            if (painter is OperatorEditPainter && item is RepositoryItemOperatorEdit)
            {
                ((painter as OperatorEditPainter)).SetCellInfo((item as RepositoryItemOperatorEdit).Cell);                
            }
            else if (painter is OProgressBarPainter && item is ORepositoryItemProgressBar)
            {
                ((painter as OProgressBarPainter)).SetCellInfo((item as ORepositoryItemProgressBar).Cell);
            }
            else if (painter is OImageEditPainter && item is ORepositoryItemCustomImageEdit)
            {
                ((painter as OImageEditPainter)).SetCellInfo((item as ORepositoryItemCustomImageEdit).Cell);
            }


            // The view info outlives this call, so its appearance is saved here and, like the
            // offset, restored in finally even if Draw throws; an offset of (10, 5) shifts by
            // +10,+5 and then back by -10,-5.
            AppearanceObject saved = vi.PaintAppearance;
            if (cellStyle != null) vi.PaintAppearance = cellStyle;
            if (!offset.IsEmpty) vi.Offset(offset.X, offset.Y);
            try{
                painter.Draw(new OControlGraphicsInfoArgs(vi, ginfo, item));                
            }finally{
                if (!offset.IsEmpty) vi.Offset(-offset.X, -offset.Y);
                if (cellStyle != null) vi.PaintAppearance = saved;
            }
        }
    }
}
