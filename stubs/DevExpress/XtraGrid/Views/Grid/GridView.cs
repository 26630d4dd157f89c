// Stand-in for DevExpress.XtraGrid.Views.Grid.GridView: a column view drawn as a table, with its
// view, selection and menu options, the cell style, drawing and editor events, hit testing, the
// column summaries in a footer strip, and print preview.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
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
            OptionsMenu = new GridOptionsMenu();
        }

        public GridOptionsMenu OptionsMenu { get; private set; }
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event CustomSummaryEventHandler CustomSummaryCalculate;

        /// <summary>An edited value as the cell's editor (chosen by a CustomRowCellEdit handler) takes it.</summary>
        internal override void OnCellParsing(DataGridViewCellParsingEventArgs e)
        {
            base.OnCellParsing(e);
            var column = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (column == null || CustomRowCellEdit == null) return;
            var args = new CustomRowCellEditEventArgs(e.RowIndex, column, null);
            CustomRowCellEdit(this, args);
            if (args.RepositoryItem == null) return;
            var accepted = args.RepositoryItem.ReadOnly ? null : args.RepositoryItem.Accept(e.Value);
            e.Value = accepted ?? GetRowCellValue(e.RowIndex, column);
            e.ParsingApplied = true;
        }

        /// <summary>Works out the summaries of the columns that have one and shows them in the footer.</summary>
        internal override void OnDataChanged()
        {
            if (GridControl == null || !OptionsView.ShowFooter) return;
            var parts = Columns.Where(c => c.Visible && c.SummaryItem.SummaryType != SummaryItemType.None).Select(c =>
            {
                var item = c.SummaryItem;
                var field = string.IsNullOrEmpty(item.FieldName) ? c.FieldName : item.FieldName;
                object total = null;
                if (item.SummaryType == SummaryItemType.Custom)
                {
                    if (CustomSummaryCalculate != null)
                    {
                        var start = new CustomSummaryEventArgs(item, CustomSummaryProcess.Start, GridControl.InvalidRowHandle, null, null);
                        CustomSummaryCalculate(this, start);
                        total = start.TotalValue;
                        for (int row = 0; row < RowCount; row++)
                        {
                            var step = new CustomSummaryEventArgs(item, CustomSummaryProcess.Calculate, row, GetRowCellValue(row, field), total);
                            CustomSummaryCalculate(this, step);
                            total = step.TotalValue;
                        }
                        var end = new CustomSummaryEventArgs(item, CustomSummaryProcess.Finalize, GridControl.InvalidRowHandle, null, total);
                        CustomSummaryCalculate(this, end);
                        total = end.TotalValue;
                    }
                }
                else
                {
                    var values = Enumerable.Range(0, RowCount).Select(r => GetRowCellValue(r, field)).Where(v => v != null).ToList();
                    switch (item.SummaryType)
                    {
                        case SummaryItemType.Count: total = values.Count; break;
                        case SummaryItemType.Sum: total = values.Sum(v => Convert.ToDouble(v)); break;
                        case SummaryItemType.Min: total = values.Count == 0 ? (object)null : values.Min(v => Convert.ToDouble(v)); break;
                        case SummaryItemType.Max: total = values.Count == 0 ? (object)null : values.Max(v => Convert.ToDouble(v)); break;
                        case SummaryItemType.Average: total = values.Count == 0 ? (object)null : values.Average(v => Convert.ToDouble(v)); break;
                    }
                }
                item.SummaryValue = total;
                return (c.Caption + " " + item.GetDisplayText()).Trim();
            }).ToList();
            GridControl.Footer.Text = string.Join("    ", parts);
            GridControl.Footer.Visible = true;
        }

        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsSelection OptionsSelection { get; private set; }

        public event RowCellStyleEventHandler RowCellStyle;
        public event RowCellCustomDrawEventHandler CustomDrawCell;

        /// <summary>Previews the rows as a table: the visible columns' captions, then one line a row.</summary>
        public void ShowPrintPreview()
        {
            new DevExpress.XtraPrinting.ComponentPrinter(new GridViewPrintable(this)).ShowPreview(null);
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
        public event RowCellClickEventHandler RowCellClick;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;

        /// <summary>The rows' area, in the grid control's coordinates.</summary>
        public Rectangle DataViewRect
        {
            get
            {
                var grid = Grid;
                if (grid == null) return Rectangle.Empty;
                var header = grid.ColumnHeadersVisible ? grid.ColumnHeadersHeight : 0;
                return new Rectangle(0, header, grid.ClientSize.Width, Math.Max(grid.ClientSize.Height - header, 0));
            }
        }

        /// <summary>The row and column under a point of the grid control.</summary>
        public DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo CalcHitInfo(Point point)
        {
            var grid = Grid;
            if (grid == null) return new DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo(GridControl.InvalidRowHandle, null);
            var hit = grid.HitTest(point.X, point.Y);
            var column = hit.ColumnIndex >= 0 ? grid.Columns[hit.ColumnIndex].Tag as GridColumn : null;
            return new DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo(hit.Type == DataGridViewHitTestType.Cell ? hit.RowIndex : GridControl.InvalidRowHandle, column);
        }

        protected override string GetColumnCaption(GridColumn column)
        {
            if (CustomDrawColumnHeader == null) return column.Caption;
            var args = new ColumnHeaderCustomDrawEventArgs(column, column.Caption);
            CustomDrawColumnHeader(this, args);
            return args.Info.Caption;
        }

        internal override void OnCellClick(int rowIndex, int columnIndex)
        {
            if (RowCellClick == null || rowIndex < 0 || columnIndex < 0) return;
            var column = Grid.Columns[columnIndex].Tag as GridColumn;
            if (column != null) RowCellClick(this, new RowCellClickEventArgs(rowIndex, column));
        }
    }
}
