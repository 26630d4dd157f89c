// Stand-in for DevExpress.XtraGrid.Views.Grid.GridView: a column view drawn as a table, with its
// view and selection options and the cell style and cell drawing events.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : ColumnView
    {
        public GridView()
        {
            OptionsView = new GridOptionsView();
            OptionsSelection = new GridOptionsSelection();
        }

        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsSelection OptionsSelection { get; private set; }

        public event RowCellStyleEventHandler RowCellStyle;
        public event RowCellCustomDrawEventHandler CustomDrawCell;

        /// <summary>What lies under a point given in the grid control's coordinates.</summary>
        public GridHitInfo CalcHitInfo(Point point)
        {
            var grid = Grid;
            if (grid == null) return new GridHitInfo(GridControl.InvalidRowHandle);
            var hit = grid.HitTest(point.X, point.Y);
            return new GridHitInfo(hit.RowIndex >= 0 ? hit.RowIndex : GridControl.InvalidRowHandle);
        }

        internal override void ApplyOptions(DataGridView grid)
        {
            grid.MultiSelect = OptionsSelection.MultiSelect;
            bool horizontal = OptionsView.ShowHorizontalLines != DefaultBoolean.False;
            bool vertical = OptionsView.ShowVerticalLines != DefaultBoolean.False;
            grid.CellBorderStyle = horizontal && vertical ? DataGridViewCellBorderStyle.Single
                : horizontal ? DataGridViewCellBorderStyle.SingleHorizontal
                : vertical ? DataGridViewCellBorderStyle.SingleVertical
                : DataGridViewCellBorderStyle.None;
        }

        internal override void OnRowCellStyle(int rowHandle, GridColumn column, AppearanceObject appearance)
        {
            if (RowCellStyle != null)
                RowCellStyle(this, new RowCellStyleEventArgs(rowHandle, column, GetRowCellValue(rowHandle, column), appearance));
        }

        internal override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            if (CustomDrawCell == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var column = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (column == null) return;
            var text = e.FormattedValue == null ? "" : e.FormattedValue.ToString();
            var args = new RowCellCustomDrawEventArgs(e.Graphics, e.CellBounds, AppearanceOf(e.CellStyle),
                e.RowIndex, column, GetRowCellValue(e.RowIndex, column), text);
            CustomDrawCell(this, args);
            if (args.Handled)
            {
                e.Handled = true;
                return;
            }
            ApplyAppearance(args.Appearance, e.CellStyle);
            if (args.DisplayText != text)
            {
                // A changed text is drawn here, in the cell's style.
                e.PaintBackground(e.CellBounds, true);
                var selected = (e.State & DataGridViewElementStates.Selected) != 0;
                TextRenderer.DrawText(e.Graphics, args.DisplayText, e.CellStyle.Font, e.CellBounds,
                    selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis |
                    (e.CellStyle.Alignment == DataGridViewContentAlignment.MiddleRight ? TextFormatFlags.Right : TextFormatFlags.Left));
                e.Handled = true;
            }
        }
    }
}
