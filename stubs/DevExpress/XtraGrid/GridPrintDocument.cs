// Stand-in for the printing of DevExpress.XtraGrid (its print preview): a PrintDocument that
// prints a column view's shown columns and rows as a table, its header row repeated on each page,
// the columns scaled to the page's width. RenderPages draws the pages as images for the preview,
// on an A4 landscape page, without a printer (Mono's own preview asks for one).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridPrintDocument : PrintDocument
    {
        private readonly ColumnView _view;
        private int _nextRow;

        public GridPrintDocument(ColumnView view)
        {
            _view = view;
            DefaultPageSettings.Landscape = true;
        }

        /// <summary>The number of rows printed so far (all of them once the document is printed).</summary>
        public int PrintedRows
        {
            get { return _nextRow; }
        }

        /// <summary>The pages as images, one pixel a hundredth of an inch.</summary>
        public List<Bitmap> RenderPages()
        {
            var pages = new List<Bitmap>();
            var pageBounds = new Rectangle(0, 0, 1169, 827);
            var marginBounds = new Rectangle(50, 50, 1069, 727);
            OnBeginPrint(new PrintEventArgs());
            bool more;
            do
            {
                var page = new Bitmap(pageBounds.Width, pageBounds.Height);
                using (var graphics = Graphics.FromImage(page))
                {
                    graphics.Clear(Color.White);
                    var args = new PrintPageEventArgs(graphics, marginBounds, pageBounds, null);
                    OnPrintPage(args);
                    more = args.HasMorePages;
                }
                pages.Add(page);
            } while (more);
            return pages;
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            _nextRow = 0;
            base.OnBeginPrint(e);
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            var columns = _view.VisibleColumns();
            var bounds = e.MarginBounds;
            float scale = Math.Min(1f, bounds.Width / (float)Math.Max(1, columns.Sum(c => c.Width)));
            using (var font = new Font(_view.GridControl.Font.FontFamily, 8f))
            using (var bold = new Font(font, FontStyle.Bold))
            {
                float rowHeight = font.GetHeight(e.Graphics) + 6;
                float y = bounds.Top;
                DrawRow(e.Graphics, bold, columns.Select(c => c.Caption).ToArray(), columns, scale, bounds.Left, y, rowHeight);
                y += rowHeight;
                while (_nextRow < _view.RowCount && y + rowHeight <= bounds.Bottom)
                {
                    var row = _nextRow;
                    DrawRow(e.Graphics, font, columns.Select(c => c.DisplayFormat.GetDisplayText(_view.GetRowCellValue(row, c))).ToArray(),
                        columns, scale, bounds.Left, y, rowHeight);
                    y += rowHeight;
                    _nextRow++;
                }
            }
            e.HasMorePages = _nextRow < _view.RowCount;
        }

        private static void DrawRow(Graphics graphics, Font font, string[] texts, System.Collections.Generic.List<Columns.GridColumn> columns,
            float scale, float left, float top, float height)
        {
            float x = left;
            for (int i = 0; i < columns.Count; i++)
            {
                var cell = new RectangleF(x, top, columns[i].Width * scale, height);
                graphics.DrawRectangle(Pens.Gray, cell.X, cell.Y, cell.Width, cell.Height);
                graphics.DrawString(texts[i], font, Brushes.Black, new RectangleF(cell.X + 2, cell.Y + 3, cell.Width - 4, cell.Height - 3),
                    new StringFormat { Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap });
                x += cell.Width;
            }
        }
    }
}
