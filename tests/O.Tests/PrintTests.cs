/*
 * Fills RTF templates from DataSets through PrintService, which leaves a PrintPreviewFormEx open.
 * FaxedPages then clicks that preview's 传真 button so it exports a PDF into a fresh folder and
 * opens FaxNoChoose. It closes both forms and reads each PDF page's text with PdfPig. Every print
 * call that opens a preview must therefore come before FaxedPages, which expects exactly one
 * preview to be open. Batch builds a DataSet with a Header table (template path, fund name,
 * template name) and a Rows table. Modal.While opens a modal dialog, inspects the first new
 * visible dialog of a given type, and closes it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Preview;
using O.BizControl.Fax;
using O.BizControl.GridControls;
using O.BizControl.Print;
using O.Common.GlobalContext;
using O.Common.Public;
using Xunit;

namespace O.Tests
{
    /// <summary>P1, P2: RTF templates filled from data sets, previewed, and exported through the preview's fax button.</summary>
    [Collection("client")]
    public class PrintTests
    {
        /// <summary>
        /// The template is read from a Templates folder beside the test assembly.
        /// </summary>
        private static readonly string Template = Path.Combine(Path.GetDirectoryName(typeof(PrintTests).Assembly.Location), "Templates", "InstructionTemplate.rtf");

        [Fact]
        public void OneTemplateIsPreviewedWithTheDataSetsValues()
        {
            var data = new DataSet();
            data.Tables.Add(Table("Header", new[] { "FundName" }, new object[] { "P1基金" }));
            data.Tables.Add(Table("Data", new[] { "StockName", "Balance" }, new object[] { "浦发银行", "8800" }));

            // The call returns with the preview still open; FaxedText finds that preview.
            PrintService.PrintRtfDocument(Template, data);

            var text = FaxedText(out var offered);
            Assert.Contains("产品名称：P1基金", text);
            Assert.Contains("证券名称：浦发银行", text);
            Assert.Contains("委托金额（元）：8800", text);
            // The offered number is the one FaxedPages puts into FaxConfig before clicking 传真.
            Assert.Contains("010-11112222", offered);
        }

        [Fact]
        public void ABatchFillsEachTemplatePageAndListsTheMissingTemplate()
        {
            var batch = new List<DataSet>
            {
                Batch(Template, "P2基金", new object[] { "PFYH", "125000.5" }, new object[] { "ZGPA", "300" }),
                Batch("/nowhere/missing.rtf", "P2基金", new object[] { "X", "1" }),
            };

            List<ErrorInfoEntity> listed = null;
            // The error list is a modal dialog, so it is closed from within Modal.While to let the
            // batch call return.
            Modal.While<ErrorInfoDialog>(() => PrintService.PrintAllRtfDocument(batch),
                dialog => listed = dialog.Controls.OfType<OGridControl>().Single().DataSource as List<ErrorInfoEntity>);

            var error = Assert.Single(listed);
            // The error text joins the fund name, 产品, the template name and the message.
            Assert.Equal("P2基金产品missing模板文件不存在", error.ErrorName);
            var pages = FaxedPages(out _);
            // Two rows and no PRINTLINE bookmark give two pages, one row per page.
            Assert.Equal(2, pages.Length);
            Assert.Contains("证券名称：PFYH", pages[0]);
            // 125000.5 is written in capitals with 5 jiao, and in 万元 as 125000.5 / 10000 =
            // 12.50005, shown as 12.50.
            Assert.Contains("委托金额（大写）：壹拾贰万伍仟元伍角", pages[0]);
            Assert.Contains("委托金额（万元）：12.50", pages[0]);
            Assert.Contains("证券名称：ZGPA", pages[1]);
            Assert.Contains("委托金额（大写）：叁佰元整", pages[1]);
        }

        [Fact]
        public void APrintLineBookmarkPutsThatManyRowsOnAPageWithRowSuffixes()
        {
            var template = Path.Combine(GContext.Get<IAppPath>().ConfigPath, "lines.rtf");
            // PRINTLINE_2 asks for two rows per page; the _0 and _1 suffixes mark the two row
            // slots, and No_n takes the row's 1-based number on its page.
            File.WriteAllText(template, "{\\rtf1\\ansi{\\*\\bkmkstart PRINTLINE_2}{\\*\\bkmkend PRINTLINE_2}"
                + "{\\*\\bkmkstart No_0}{\\*\\bkmkend No_0}.{\\*\\bkmkstart StockName_0}{\\*\\bkmkend StockName_0}\\par "
                + "{\\*\\bkmkstart No_1}{\\*\\bkmkend No_1}.{\\*\\bkmkstart StockName_1}{\\*\\bkmkend StockName_1}\\par }");

            PrintService.PrintAllRtfDocument(new List<DataSet>
            {
                Batch(template, "F", new object[] { "AAA", "1" }, new object[] { "BBB", "2" }, new object[] { "CCC", "3" }),
            });

            var pages = FaxedPages(out _);
            // Three rows at two per page give two pages: AAA and BBB as 1 and 2, then CCC as 1
            // with slot _1 left blank, so no "2." appears.
            Assert.Equal(2, pages.Length);
            Assert.Contains("1.AAA", pages[0]);
            Assert.Contains("2.BBB", pages[0]);
            Assert.Contains("1.CCC", pages[1]);
            Assert.DoesNotContain("2.", pages[1]);
        }

        [Fact]
        public void ATemplateWithoutRowsKeepsItsOwnHeaderAndTakesNoneOfTheNextOnesValues()
        {
            // The first set has a header but no rows; its page must not pick up the header or rows
            // of the set that follows.
            PrintService.PrintAllRtfDocument(new List<DataSet>
            {
                Batch(Template, "无明细基金"),
                Batch(Template, "下一基金", new object[] { "PFYH", "300" }),
            });

            var pages = FaxedPages(out _);
            Assert.Equal(2, pages.Length);
            Assert.Contains("产品名称：无明细基金", pages[0]);
            Assert.DoesNotContain("下一基金", pages[0]);
            Assert.DoesNotContain("PFYH", pages[0]);
            Assert.Contains("产品名称：下一基金", pages[1]);
            Assert.Contains("证券名称：PFYH", pages[1]);
        }

        [Fact]
        public void AMissingSingleTemplateIsRefused()
        {
            // A missing single template throws OException with this title before any preview form
            // is opened.
            var ex = Assert.Throws<OException>(() => PrintService.PrintRtfDocument("/nowhere/missing.rtf", new DataSet()));
            Assert.Equal("指定路径无打印模板。", ex.Title);
            Assert.Empty(Application.OpenForms.OfType<PrintPreviewFormEx>());
        }

        private static DataSet Batch(string template, string fund, params object[][] rows)
        {
            var data = new DataSet();
            // TemplateName is the file name without its extension, for example "missing" for
            // /nowhere/missing.rtf.
            data.Tables.Add(Table("Header", new[] { "TemplatePath", "FundName", "TemplateName" }, new object[] { template, fund, Path.GetFileNameWithoutExtension(template) }));
            data.Tables.Add(Table("Rows", new[] { "StockName", "Balance" }, rows));
            return data;
        }

        private static DataTable Table(string name, string[] columns, params object[][] rows)
        {
            var table = new DataTable(name);
            // Columns added by name alone are string columns, so every value is stored as text.
            foreach (var column in columns) table.Columns.Add(column);
            // Each object array fills the columns by position, so its order must match the column
            // list.
            foreach (var row in rows) table.Rows.Add(row);
            return table;
        }

        private static string FaxedText(out string offered)
        {
            // Pages are joined with newlines so that text from two pages cannot run together into
            // one match.
            return string.Join("\n", FaxedPages(out offered));
        }

        /// <summary>
        /// Clicks 传真 on the open preview (which exports the PDF into the fax folder, then opens
        /// FaxNoChoose), closes both, and gives the PDF's pages' text and the numbers offered.
        /// </summary>
        internal static string[] FaxedPages(out string offered)
        {
            // A new folder for each call makes sure the single PDF found below is the one this
            // export wrote.
            var folder = Path.Combine(GContext.Get<IAppPath>().ConfigPath, "PrintTests" + Guid.NewGuid().ToString("N"));
            // FaxConfig.Instance is shared, so these settings stay in place for any test that runs
            // afterwards.
            FaxConfig.Instance.FaxTaskConfig.DocPath = folder;
            FaxConfig.Instance.FaxNumbers = new List<FaxNumber> { new FaxNumber { Name = "测试", Number = "010-11112222" } };
            // Single fails if no preview or more than one preview is open.
            var preview = Application.OpenForms.OfType<PrintPreviewFormEx>().Single();
            string numbers = null;
            try
            {
                var fax = preview.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.OfType<ToolStripButton>()).Single(b => b.Text == "传真");
                // The click exports the PDF and then shows FaxNoChoose; the numbers it offers are
                // read from its checked list and joined with semicolons.
                Modal.While<FaxNoChoose>(fax.PerformClick,
                    dialog => numbers = string.Join(";", dialog.Controls.OfType<CheckedListBox>().Single().Items.Cast<object>()));
            }
            finally
            {
                // Closing in finally means a failed lookup still leaves no preview open for the
                // next test.
                preview.Close();
                preview.Dispose();
            }
            offered = numbers;
            // Subfolders are searched too, and Single requires exactly one PDF.
            var pdf = Directory.GetFiles(folder, "*.pdf", SearchOption.AllDirectories).Single();
            using (var document = UglyToad.PdfPig.PdfDocument.Open(pdf))
                return document.GetPages().Select(p => string.Join("", p.Letters.Select(l => l.Value))).ToArray();
        }
    }

    /// <summary>Runs an action that opens a modal dialog, and closes the (new) dialog once it shows, after looking at it.</summary>
    internal static class Modal
    {
        /// <summary>
        /// The before snapshot makes a dialog of type T that was already open get skipped. The
        /// timer only ticks while messages are pumped, for example inside the dialog's own modal
        /// loop started by open().
        /// </summary>
        public static void While<T>(Action open, Action<T> look) where T : Form
        {
            bool seen = false;
            var before = Application.OpenForms.Cast<Form>().ToList();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    var dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && !before.Contains(f));
                    // The seen check keeps look from running twice if a tick was already queued
                    // when the timer stopped.
                    if (dialog == null || seen) return;
                    seen = true;
                    timer.Stop();
                    look(dialog);
                    dialog.Close();
                };
                timer.Start();
                open();
            }
            // Fails the test if no new dialog of type T became visible while open ran.
            Assert.True(seen, typeof(T).Name + " was not shown");
        }
    }
}
