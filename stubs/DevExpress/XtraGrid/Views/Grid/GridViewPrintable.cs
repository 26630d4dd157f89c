// Part of the grid stand-in (no DevExpress counterpart): a grid view's rows as print content, the
// visible columns' captions in bold and then one line a row, a tab stop a column (its width scaled
// to the page's printable width, the font with it where it shrinks), each cell's text as the grid
// shows it, cut to its column.
using System;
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
            float scale = (PageLayout.PageWidth - 2 * PageLayout.Margin) / Math.Max(1, columns.Sum(c => c.Width));
            font = new Font(font.FontFamily, font.SizeInPoints * Math.Min(1f, scale / 0.75f), font.Style, GraphicsUnit.Point);
            var content = new PrintContent();
            using (var bitmap = new Bitmap(1, 1))
            using (var g = Graphics.FromImage(bitmap))
            {
                g.PageUnit = GraphicsUnit.Pixel;
                content.Paragraphs.Add(Line(g, columns.Select(c => c.Caption), new Font(font, FontStyle.Bold), columns, scale));
                for (int row = 0; row < _view.RowCount; row++)
                {
                    int handle = row;
                    content.Paragraphs.Add(Line(g, columns.Select(c => _view.GetRowCellDisplayText(handle, c)), font, columns, scale));
                }
            }
            return content;
        }

        private static PrintParagraph Line(Graphics g, System.Collections.Generic.IEnumerable<string> cells, Font font, System.Collections.Generic.List<DevExpress.XtraGrid.Columns.GridColumn> columns, float scale)
        {
            var paragraph = new PrintParagraph { Font = font };
            var texts = cells.ToList();
            float stop = 0;
            using (var measured = PageLayout.InPoints(font))
            {
                for (int i = 0; i < columns.Count; i++)
                {
                    float width = columns[i].Width * scale;
                    // A text wider than its column is cut, so that the row keeps to its line.
                    var text = texts[i] ?? "";
                    while (text.Length > 0 && g.MeasureString(text, measured, PointF.Empty, PageLayout.Format).Width > width - 3)
                        text = text.Substring(0, text.Length - 1);
                    texts[i] = text;
                    stop += width;
                    paragraph.TabStops.Add(stop);
                }
            }
            paragraph.Runs.Add(new PrintRun(string.Join("\t", texts.ToArray()), font, Color.Black));
            return paragraph;
        }
    }
}
