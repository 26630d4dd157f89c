// Stand-in for DevExpress.XtraGrid.GridEditorContainerHelper (DevExpress): draws a cell's editor
// with the painter of its repository item.
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraGrid
{
    public class GridEditorContainerHelper
    {
        private readonly Dictionary<RepositoryItem, BaseEditPainter> _painters = new Dictionary<RepositoryItem, BaseEditPainter>();

        public GridEditorContainerHelper(GridControl owner)
        {
            Owner = owner;
        }

        public GridControl Owner { get; private set; }

        /// <summary>The painter of an item (made once an item).</summary>
        public BaseEditPainter GetPainter(RepositoryItem item)
        {
            BaseEditPainter painter;
            if (!_painters.TryGetValue(item, out painter)) _painters[item] = painter = item.CreatePainter();
            return painter;
        }

        public virtual void DrawCellEdit(GraphicsInfoArgs ginfo, RepositoryItem item, BaseEditViewInfo vi, AppearanceObject cellStyle, Point offset)
        {
            if (cellStyle != null) vi.PaintAppearance = cellStyle;
            vi.Offset(offset.X, offset.Y);
            GetPainter(item).Draw(new ControlGraphicsInfoArgs(vi, ginfo.Cache, vi.Bounds));
            vi.Offset(-offset.X, -offset.Y);
        }
    }
}
