/*
 * Drives the fax forms through their controls as a user would: FaxManagePanel writes a document
 * folder and a number list to the config file and shows them again when created anew, and
 * FaxNoChoose queues a document for the ticked numbers only. Both tests run in the client context
 * the shared "client" collection starts, so FaxConfig.Instance and the config folder are shared
 * with other tests.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using O.BizControl.Fax;
using O.Common.GlobalContext;
using Xunit;

namespace O.Tests
{
    /// <summary>F1: the fax settings edited and saved on FaxManagePanel, and what FaxNoChoose does with them.</summary>
    [Collection("client")]
    public class FaxTests
    {
        [Fact]
        public void SettingsSavedOnThePanelAreKeptInTheFileAndShownAgain()
        {
            var folder = Path.Combine(GContext.Get<IAppPath>().ConfigPath, "FaxDocs");
            using (var form = new Form())
            using (var panel = new FaxManagePanel())
            {
                form.Controls.Add(panel);
                form.Show();
                Find<TextBox>(panel, "txtDocPath").Text = folder;
                var grid = Find<DataGridView>(panel, "grdFaxNumbers");
                // The grid is emptied first, so the one row added is the only one saved; its
                // second cell holds the number.
                grid.Rows.Clear();
                grid.Rows.Add("华泰", "025-83389999");
                // The save runs inside Modal.While, with a callback that does nothing to the Form
                // handed to it.
                Modal.While<Form>(Find<Button>(panel, "btnSave").PerformClick, box => { });
            }

            var saved = File.ReadAllText(Path.Combine(GContext.Get<IAppPath>().ConfigPath, FaxConfig.FileName));
            Assert.Contains(folder, saved);
            Assert.Contains("025-83389999", saved);
            using (var reopened = new FaxManagePanel())
            {
                Assert.Equal(folder, Find<TextBox>(reopened, "txtDocPath").Text);
                var row = Find<DataGridView>(reopened, "grdFaxNumbers").Rows[0];
                Assert.Equal("025-83389999", row.Cells[1].Value);
            }
        }

        [Fact]
        public void SendingQueuesTheDocumentForTheTickedNumbersOnly()
        {
            var pdf = Path.Combine(GContext.Get<IAppPath>().ConfigPath, "send.pdf");
            // The document is a file whose text is only a PDF header; its path is what the queue
            // line must name.
            File.WriteAllText(pdf, "%PDF-1.4");
            FaxConfig.Instance.FaxNumbers = new List<FaxNumber>
            {
                new FaxNumber { Name = "甲", Number = "010-1" },
                new FaxNumber { Name = "乙", Number = "010-2" },
            };

            using (var dialog = new FaxNoChoose(pdf, "send.pdf"))
            {
                Modal.While<FaxNoChoose>(() => dialog.ShowDialog(), shown =>
                {
                    // Only the second item, 乙 with 010-2, is ticked, so the queue line must carry
                    // 010-2 and not 010-1.
                    shown.Controls.OfType<CheckedListBox>().Single().SetItemChecked(1, true);
                    Find<Button>(shown, "btnSend").PerformClick();
                });
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }

            // The queue file sits in the document's folder; its last line is split on tabs, with
            // field 1 the document path and field 2 the number.
            var task = File.ReadAllLines(Path.Combine(Path.GetDirectoryName(pdf), FaxServer.FaxTaskQueue.QueueFileName)).Last().Split('\t');
            Assert.Equal(pdf, task[1]);
            Assert.Equal("010-2", task[2]);
        }

        /// <summary>
        /// Searches every nested control by name; Single throws unless exactly one matches, so a
        /// renamed or doubled control fails the test here.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }
    }
}
