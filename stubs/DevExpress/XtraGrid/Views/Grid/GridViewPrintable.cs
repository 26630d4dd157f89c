// Part of the grid stand-in (no DevExpress counterpart): a grid view's rows as print content, the
// visible columns' captions in bold and then one line a row, a tab stop a column (its width).
using System.Drawing;
using System.Linq;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid.Views.Grid
{
    internal class GridViewPrintable : IPrintable
    {
        private readonly GridView _view;

        public GridViewPrintable(GridView view)
        {
            _view = view;
        }

        public PrintContent GetPrintContent()
        {
            var columns = _view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            var font = _view.GridControl != null ? _view.GridControl.Font : SystemFonts.DefaultFont;
            var content = new PrintContent();
            content.Paragraphs.Add(Line(columns.Select(c => c.Caption), new Font(font, FontStyle.Bold), columns));
            for (int row = 0; row < _view.RowCount; row++)
            {
                int handle = row;
                content.Paragraphs.Add(Line(columns.Select(c => string.Format("{0}", _view.GetRowCellValue(handle, c))), font, columns));
            }
            return content;
        }

        private static PrintParagraph Line(System.Collections.Generic.IEnumerable<string> cells, Font font, System.Collections.Generic.List<DevExpress.XtraGrid.Columns.GridColumn> columns)
        {
            var paragraph = new PrintParagraph { Font = font };
            float stop = 0;
            foreach (var column in columns)
            {
                stop += column.Width * 0.75f;
                paragraph.TabStops.Add(stop);
            }
            paragraph.Runs.Add(new PrintRun(string.Join("\t", cells.ToArray()), font, Color.Black));
            return paragraph;
        }
    }
}
