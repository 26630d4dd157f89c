// Stand-in for DevExpress's print preview window: the pages of a GridPrintDocument, one under the
// other, with a button that prints them (on the machine's default printer).
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    public class GridPrintPreviewForm : Form
    {
        private readonly GridPrintDocument _document;

        public GridPrintPreviewForm(GridPrintDocument document)
        {
            _document = document;
            Text = "打印预览";
            Size = new Size(1000, 760);
            StartPosition = FormStartPosition.CenterParent;
            var pages = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.Gray };
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            var print = new Button { Text = "打印", Width = 80 };
            var close = new Button { Text = "关闭", Width = 80, DialogResult = DialogResult.Cancel };
            print.Click += (s, e) => Print();
            bar.Controls.Add(print);
            bar.Controls.Add(close);
            Pages = document.RenderPages();
            foreach (var page in Pages)
                pages.Controls.Add(new PictureBox { Image = page, Size = page.Size, Margin = new Padding(10) });
            Controls.Add(pages);
            Controls.Add(bar);
            CancelButton = close;
        }

        /// <summary>The pages shown.</summary>
        public System.Collections.Generic.List<Bitmap> Pages { get; private set; }

        private void Print()
        {
            try
            {
                _document.PrintController = new StandardPrintController();
                _document.Print();
            }
            catch (InvalidPrinterException ex)
            {
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                foreach (var page in Pages) page.Dispose();
            base.Dispose(disposing);
        }
    }
}
