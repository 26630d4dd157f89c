// Stand-in for DevExpress.XtraPrinting.Preview.PrintPreviewFormEx: the print preview window. Its
// bars are ToolStrips built from PrintBarManager; the pages are drawn as pictures one under the
// other. Print sends the pages to a printer through a PrintDocument (where the system has one).
// Mono's PrintPreviewDialog is not used: it needs an installed printer even to preview.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;

namespace DevExpress.XtraPrinting.Preview
{
    public class PrintPreviewFormEx : XtraForm, IPrintPreviewForm
    {
        private readonly FlowLayoutPanel _pages;

        public PrintPreviewFormEx()
        {
            Text = "打印预览";
            Size = new Size(900, 760);
            StartPosition = FormStartPosition.CenterScreen;
            _pages = new FlowLayoutPanel
            {
                Dock = DockStyle.Fill,
                AutoScroll = true,
                FlowDirection = FlowDirection.TopDown,
                WrapContents = false,
                BackColor = Color.FromArgb(160, 160, 160),
                Padding = new Padding(20),
            };
            PrintBarManager = new PrintBarManager(this);
            Controls.Add(_pages);
            PrintBarManager.Bars[1].Strip.Dock = DockStyle.Bottom;
            Controls.Add(PrintBarManager.Bars[1].Strip);
            Controls.Add(PrintBarManager.Bars[0].Strip);
        }

        public PrintBarManager PrintBarManager { get; private set; }

        public PrintingSystemBase PrintingSystem { get; private set; }

        /// <summary>Shows the printing system's pages and the bars (less the hidden commands).</summary>
        internal void Prepare(PrintingSystemBase printingSystem, UserLookAndFeel lookAndFeel)
        {
            PrintingSystem = printingSystem;
            if (lookAndFeel != null && lookAndFeel.IsDark) _pages.BackColor = Color.FromArgb(45, 45, 48);
            PrintBarManager.PageCountItem.Caption = string.Format("共 {0} 页", printingSystem.Pages.Count);
            foreach (var bar in PrintBarManager.Bars)
            {
                foreach (var link in bar.ItemLinks)
                {
                    var item = link.Item as PrintPreviewBarItem;
                    if (item != null) link.Visible = printingSystem.GetCommandVisibility(item.Command) != CommandVisibility.None;
                }
                bar.Sync();
            }
            _pages.Controls.Clear();
            foreach (var page in printingSystem.Pages)
            {
                var image = page.ToBitmap(96);
                _pages.Controls.Add(new PictureBox
                {
                    Image = image,
                    Size = image.Size,
                    BorderStyle = BorderStyle.FixedSingle,
                    Margin = new Padding(0, 0, 0, 16),
                });
            }
        }

        /// <summary>
        /// The look and feel is ignored in this stub, and the form opens modeless without taking a
        /// skin from it, unlike DevExpress, whose preview form is styled by the look and feel it is
        /// given.
        /// </summary>
        public void Show(UserLookAndFeel lookAndFeel)
        {
            Show();
        }

        /// <summary>
        /// As with Show, the look and feel is ignored here, and the dialog takes no skin from it.
        /// </summary>
        public DialogResult ShowDialog(UserLookAndFeel lookAndFeel)
        {
            return ShowDialog();
        }

        internal void ExecCommand(PrintingSystemCommand command)
        {
            if (command == PrintingSystemCommand.Exit)
                Close();
            else if (command == PrintingSystemCommand.Print)
                Print();
        }

        private void Print()
        {
            try
            {
                using (var document = new PrintDocument())
                using (var dialog = new PrintDialog { Document = document, UseEXDialog = true })
                {
                    int next = 0;
                    document.PrintPage += (s, e) =>
                    {
                        PrintingSystem.Pages[next++].Draw(e.Graphics, e.Graphics.DpiX / 72f);
                        e.HasMorePages = next < PrintingSystem.Pages.Count;
                    };
                    if (dialog.ShowDialog(this) == DialogResult.OK) document.Print();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
