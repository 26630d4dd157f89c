/*
 * Drives the instruction export and trade screen end to end through its real WinForms controls.
 * Each test opens the screen from the main window with OnView, finds controls by type and name
 * with Find, and clicks buttons or raises protected handlers by reflection. A WinForms timer
 * started in OnView runs Answer every 100 ms. Answer records message-box texts and result-window
 * titles in _tips and answers them, and it hands any other newly shown form to the current
 * OnDialog action, which must be set before the click that opens the dialog. WaitFor pumps
 * messages while it polls, so both the timer and asynchronous screen work make progress on the
 * test thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using NPOI.HSSF.UserModel;
using O.BizCommon.EquityCache;
using O.BizControl.GridControls;
using O.Client;
using O.Common.GlobalContext;
using O.Menu.Manage.InsTradeScreen;
using TradeAssist;
using Xunit;

namespace O.Tests
{
    /// <summary>
    /// 011 (InsExportView): the jobs I1-I6 through the screen's own panels and dialogs, on the seeded
    /// instructions 1101-1107 of trader 1001, against the server stand-in and the trade assistant
    /// stand-in (started here, on the port of the assistant entries the program ships with).
    /// </summary>
    [Collection("client")]
    public class InsTradeScreenTests
    {
        /// <summary>
        /// Static, so every instance of the class shares it; xUnit makes a new instance per test,
        /// and the server is started on the first construction and never stopped here.
        /// </summary>
        private static TradeAssistServer _assistant;
        /// <summary>
        /// Per test: message-box texts, and result-window titles prefixed with "result:", in the
        /// order Answer found them.
        /// </summary>
        private readonly List<string> _tips = new List<string>();

        /// <summary>
        /// Runs for every test; the lock and the null check make the server start and the file
        /// copies happen once per process.
        /// </summary>
        public InsTradeScreenTests()
        {
            lock (typeof(InsTradeScreenTests))
            {
                if (_assistant != null) return;
                // Port 6001 on loopback; the second assistant in the link test reuses this port on
                // another loopback address.
                _assistant = new TradeAssistServer(IPAddress.Loopback, 6001);
                _assistant.Start();
                // The view starts the assistant from AutoAssist\ (fund 3 asks for it); that copy finds
                // the port taken by this one and leaves.
                var dir = Directory.CreateDirectory(Path.Combine(GContext.Get<IAppPath>().WorkingPath, "AutoAssist")).FullName;
                // The assembly that holds TradeAssistServer and its .config are copied,
                // overwriting earlier copies, into AutoAssist under the working path.
                var exe = typeof(TradeAssistServer).Assembly.Location;
                File.Copy(exe, Path.Combine(dir, Path.GetFileName(exe)), true);
                File.Copy(exe + ".config", Path.Combine(dir, Path.GetFileName(exe) + ".config"), true);
            }
        }

        [Fact]
        public void I1_TodaysInstructionsShowInATreeFilteredAndSorted()
        {
            // Batch roots are told apart from single instructions by a positive BatchSerialNo;
            // each batch's instructions are its child nodes.
            OnView((view, panel) =>
            {
                var tree = Find<OTreeList>(panel, "tlstIns");
                // The other parts' instructions of the day (batch 0) are in the tree too.
                Assert.Equal(new[] { 8101, 8102, 8103, 8104, 8105, 8106 }, tree.Nodes.Select(n => Record(tree, n).BatchSerialNo).Where(b => b > 0));
                // Children keep their order, so batch 8101's second child is 1102; I3 and I4 rely
                // on this.
                Assert.Equal(new[] { 1101, 1102 }, Batch(tree, 8101).Nodes.Select(n => Record(tree, n).InsId));

                // The fair tab is a second panel of the same view with its own tree, tlstInsOrder.
                var fair = OpenFairTab(view);
                var fairTree = Find<OTreeList>(fair, "tlstInsOrder");
                // Only fund 1's instructions ("<9999999>") are traded fairly.
                Assert.Equal(new[] { 1104, 1105 }, fairTree.Nodes.Select(n => Record(fairTree, n).InsId));
            });
        }

        [Fact]
        public void I2_CheckedBatchesExportToXlsFilesAndAreRecorded()
        {
            // A fresh folder named by a GUID, so only this run's exported files are counted.
            var path = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "O.Tests", Guid.NewGuid().ToString("N"))).FullName;
            OnView((view, panel) =>
            {
                // ExportPath is set on the shared local instance before the click, and the export
                // writes there.
                PackageInsExport.InstanceLocal.ExportPath = path;
                var tree = Find<OTreeList>(panel, "tlstIns");
                Batch(tree, 8101).Checked = true;
                Batch(tree, 8102).Checked = true;
                // The export finishes with a result window; Answer turns its title into a
                // "result:" tip, which ends the wait.
                Find<Button>(panel, "btnExport").PerformClick();
                WaitFor(() => _tips.Any(t => t.StartsWith("result:")));
            });

            // Sorted by path, so the comparison with the expected pair does not depend on the
            // directory listing order.
            var files = Directory.GetFiles(path).OrderBy(f => f).ToList();
            Assert.Equal(2, files.Count);
            var codes = files.Select(f =>
            {
                using (var stream = File.OpenRead(f))
                {
                    // HSSF reads the legacy .xls format; row 0 is the header and rows 1 to
                    // LastRowNum hold the data.
                    var sheet = new HSSFWorkbook(stream).GetSheet("sheet1");
                    Assert.Equal("证券代码", sheet.GetRow(0).GetCell(0).StringCellValue);
                    // Joins column 0 of the data rows, so a sheet with rows 600000 and 000001
                    // gives "600000,000001".
                    return string.Join(",", Enumerable.Range(1, sheet.LastRowNum).Select(r => sheet.GetRow(r).GetCell(0).StringCellValue));
                }
            }).ToList();
            Assert.Equal(new[] { "600000,000001", "600036" }, codes);
            // Both batch numbers must have been recorded by the export.
            Assert.True(PackageInsExport.InstanceLocal.FindInsBatchNo(8101) && PackageInsExport.InstanceLocal.FindInsBatchNo(8102));
        }

        [Fact]
        public void I3_ADealImportedAndRolledBackChangesTheDealAmountBothWays()
        {
            OnView((view, panel) =>
            {
                var tree = Find<OTreeList>(panel, "tlstIns");
                // The second child of batch 8101, which is instruction 1102 (see I1).
                tree.FocusedNode = Batch(tree, 8101).Nodes[1];
                // Set before the click, so the first dialog that Answer finds after it gets this
                // action.
                OnDialog = form =>
                {
                    // 3000 is entered in the deal dialog, and the server's deal amount for 1102
                    // must then read 3000.
                    Find<O.BizControl.BaseControl.OLabelNumericUpDown>(form, "txtDealNum").Value = 3000;
                    Find<Button>(form, "btnOK").PerformClick();
                };
                Find<Button>(panel, "btnDeal").PerformClick();
                // Waits for the success tip, which a message box shows once the import has
                // finished.
                WaitFor(() => _tips.Contains("导入交易成功"));
                Assert.Equal(3000, DealAmount(1102));

                // The rollback is clicked only after the focused tree record also shows the
                // imported 3000.
                WaitFor(() => Record(tree, tree.FocusedNode).DealAmount == 3000);
                Find<Button>(panel, "btnDealBack").PerformClick();
                WaitFor(() => _tips.Contains("回退成功"));
                // After the rollback the server's deal amount is back to 0.
                Assert.Equal(0, DealAmount(1102));
            });
        }

        [Fact]
        public void I3_ADealWithNoPriceIsRefusedWithItsTip()
        {
            OnView((view, panel) =>
            {
                var tree = Find<OTreeList>(panel, "tlstIns");
                // 1105 is a root node of its own, not a child of a batch.
                tree.FocusedNode = tree.Nodes.First(n => Record(tree, n).InsId == 1105);
                OnDialog = form =>
                {
                    // OK is clicked without a price; the refusal is a message box, and the dialog
                    // is then set to Cancel so that it closes.
                    Find<Button>(form, "btnOK").PerformClick();
                    form.DialogResult = DialogResult.Cancel;
                };
                Find<Button>(panel, "btnDeal").PerformClick();
                // No WaitFor is needed: the modal dialog's loop pumps messages, so the timer
                // records the tip before PerformClick returns.
                Assert.Contains("确认数据成交价格", _tips);
                Assert.Equal(0, DealAmount(1105));
            });
        }

        [Fact]
        public void I4_MarkingInstructionsNotNewReachesTheServer()
        {
            OnView((view, panel) =>
            {
                var tree = Find<OTreeList>(panel, "tlstIns");
                // Menu items are used by position: item 0 sets NewinsFlag to '0' and item 1 sets
                // it back to '1', as the waits check.
                var menu = tree.ContextMenuStrip.Items;
                tree.FocusedNode = Batch(tree, 8101).Nodes[0];
                menu[0].PerformClick();
                // Instruction refreshes the cache from the server on each poll, so the wait sees
                // the server's value.
                WaitFor(() => Instruction(1101).NewinsFlag == '0');
                menu[1].PerformClick();
                WaitFor(() => Instruction(1101).NewinsFlag == '1');
            });
        }

        [Fact]
        public void I5_FairAllocationSplitsByRemainderAndSendsToTheAssistant()
        {
            OnView((view, panel) =>
            {
                var fair = OpenFairTab(view);
                var tree = Find<OTreeList>(fair, "tlstInsOrder");
                // The first fair-trade node; I1 shows the tree holds 1104 and 1105.
                tree.FocusedNode = tree.Nodes[0];
                // OnDoubleClick is protected, so it is invoked by reflection to act as a user's
                // double-click that fills the order grid.
                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tree, new object[] { EventArgs.Empty });

                var orders = (List<InsOrderEntity>)Find<OGridControl>(fair, "gv").DataSource;
                // Sorted by InsId, the entrust amounts are 6000 for 1104 and 4000 for 1105.
                Assert.Equal(new[] { 6000d, 4000d }, orders.OrderBy(o => o.InsId).Select(o => o.EntrustAmount));
                Find<Button>(fair, "btnOrder").PerformClick();
                // The tip begins with the assistant's acknowledgement for the fund.
                WaitFor(() => _tips.Any(t => t.StartsWith("已收到稳健收益一号的交易指令")));
                // The last SendIns message may carry either instruction, so its amount is checked
                // against the instruction it names.
                var sent = _assistant.Received.Last(m => m.ContainsKey("Action") && m["Action"] == "SendIns");
                Assert.Contains(sent["InsId"], new[] { "1104", "1105" });
                Assert.Equal(sent["InsId"] == "1104" ? "6000" : "4000", sent["InsAmount"]);
            });
        }

        [Fact]
        public void I5_AnInstructionWhoseLimitIsBelowTheOrderPriceIsNotSent()
        {
            // 600000 quoted above 1104's buy limit of 10.60: only 1105 (no limit) takes the order.
            var quote = ((T2Server.TradingServer)HSUCF.Core.UcfContext.T2.Server).Store.Tables["quotations"].Select("market_no = 1 AND report_code = '600000'")[0];
            // The three quote columns set to 10.7; their old values are kept in was for the
            // finally block.
            var prices = new[] { "last_price", "bid_price1", "sale_price1" };
            var was = prices.Select(c => quote[c]).ToArray();
            // The fill list is emptied for the test, and each entry and its InsFillAmount are kept
            // so the finally block can rebuild the list.
            var fills = PackageInsActive.Instance.PackageInsFillAmountList;
            var filled = fills.Select(f => Tuple.Create(f, f.InsFillAmount)).ToList();
            try
            {
                fills.Clear();
                foreach (var c in prices) quote[c] = 10.7;
                // The view is opened only once the quote service reports 10.7 for 600000 on market
                // 1.
                WaitFor(() => GContext.Get<O.BizCommon.H5Service.IH5Service>().GetSnapShot("600000", 1).LastPrice == 10.7);
                OnView((view, panel) =>
                {
                    var fair = OpenFairTab(view);
                    var tree = Find<OTreeList>(fair, "tlstInsOrder");
                    tree.FocusedNode = tree.Nodes[0];
                    typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tree, new object[] { EventArgs.Empty });
                    // 1104's limit of 10.60 is below 10.7, so only 1105 gets a row.
                    Assert.Equal(new[] { 1105 }, ((List<InsOrderEntity>)Find<OGridControl>(fair, "gv").DataSource).Select(o => o.InsId));

                    // Only messages after this count belong to this test.
                    var before = _assistant.Received.Count;
                    Find<Button>(fair, "btnOrder").PerformClick();
                    WaitFor(() => _tips.Any(t => t.StartsWith("已收到稳健收益一号的交易指令")));
                    // A second click, followed by two seconds of pumping with nothing to wait for,
                    // gives any further send time to arrive; exactly one SendIns, for 1105, may
                    // follow.
                    Find<Button>(fair, "btnOrder").PerformClick();
                    var until = DateTime.Now.AddSeconds(2);
                    while (DateTime.Now < until) { Application.DoEvents(); Thread.Sleep(20); }
                    var sent = _assistant.Received.Skip(before).Where(m => m.ContainsKey("Action") && m["Action"] == "SendIns").Select(m => m["InsId"]);
                    Assert.Equal(new[] { "1105" }, sent);
                });
            }
            finally
            {
                // Puts back the quote columns and the fill list whatever the test's outcome.
                for (var i = 0; i < prices.Length; i++) quote[prices[i]] = was[i];
                fills.Clear();
                foreach (var f in filled) { f.Item1.InsFillAmount = f.Item2; fills.Add(f.Item1); }
            }
        }

        [Fact]
        public void I6_TheSettingsDialogsSaveToTheirFiles()
        {
            // Read before the view opens; both saved files are looked for under LocalConfigPath.
            var config = GContext.Get<IAppPath>();
            OnView((view, panel) =>
            {
                OnDialog = form =>
                {
                    // The per-fund entry dialog is filled and confirmed; any other dialog is taken
                    // to be the settings grid.
                    if (form is FundSetDialog)
                    {
                        ((O.BizControl.BaseControl.OLabelComboBox)Find<Control>(form, "cbHost")).Value = "127.0.0.1";
                        ((O.BizControl.BaseControl.OLabelTextBox)Find<Control>(form, "txtExeName")).Value = "ths.exe";
                        ((O.BizControl.BaseControl.OLabelComboBox)Find<Control>(form, "cbBroker")).Value = "国泰君安";
                        Find<Button>(form, "btnOK").PerformClick();
                        return;
                    }
                    // A null name takes the first DataGridView in the dialog.
                    var grid = Find<DataGridView>(form, null);
                    // The column is found by its header text, so a reordered grid still works.
                    var detail = grid.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == "明细").Index;
                    // OnCellClick is protected and is invoked on row 0's detail cell; the entry
                    // dialog this opens reaches the same action, which takes the first branch.
                    typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(detail, 0) });
                    // Saving writes PackageInsActive.xml, which the end of the test reads.
                    Find<Button>(form, "btnSave").PerformClick();
                };
                // The settings dialog is modal, so the action above runs during this click.
                Find<Button>(panel, "btnSet").PerformClick();

                // Replaced for the fair tab's own settings dialog, where option index 2 is chosen
                // before OK.
                OnDialog = form =>
                {
                    Find<O.BizControl.BaseControl.ORadioButtonList>(form, "rbtEntrustBuy").SelectedIndex = 2;
                    Find<Button>(form, "btnOK").PerformClick();
                };
                Find<Button>(OpenFairTab(view), "btnSet").PerformClick();
            });
            // Checked after the view has closed: the in-memory entry for fund 2 and the text of
            // both saved files.
            var item = PackageInsActive.Instance.FindItemByFundId(2);
            Assert.Equal("127.0.0.1", item.Host);
            Assert.Equal("国泰君安", item.BrokerName);
            Assert.Contains("<Host>127.0.0.1</Host>", File.ReadAllText(Path.Combine(config.LocalConfigPath, "PackageInsActive.xml")));
            Assert.Contains("NewPrice", File.ReadAllText(Path.Combine(config.LocalConfigPath, "ComSpotParamConfig.cfg")));
        }

        [Fact]
        public void I6_TheLinkTestReachesAnAssistantOnAHostNotYetConnected()
        {
            // A second assistant on another loopback address, which no entry names yet: fund 2's entry is pointed at it and tested.
            var other = new TradeAssistServer(IPAddress.Parse("127.0.0.2"), 6001);
            other.Start();
            try
            {
                OnView((view, panel) =>
                {
                    OnDialog = form =>
                    {
                        if (form is FundSetDialog)
                        {
                            ((O.BizControl.BaseControl.OLabelComboBox)Find<Control>(form, "cbHost")).Value = "127.0.0.2";
                            ((O.BizControl.BaseControl.OLabelTextBox)Find<Control>(form, "txtExeName")).Value = "ths.exe";
                            Find<Button>(form, "btnOK").PerformClick();
                            return;
                        }
                        var grid = Find<DataGridView>(form, null);
                        var click = typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic);
                        foreach (var header in new[] { "明细", "测试" })
                            click.Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == header).Index, 0) });
                        // Cancel, so the changed host is not saved.
                        Find<Button>(form, "btnCancel").PerformClick();
                    };
                    Find<Button>(panel, "btnSet").PerformClick();
                    // The Ping reaching the second server shows that the test used the new host.
                    WaitFor(() => other.Received.Any(m => m.ContainsKey("Action") && m["Action"] == "Ping"));
                });
            }
            finally
            {
                // Stopped in finally, so a failed wait does not leave the address bound.
                other.Stop();
            }
            // The failure tip for the link must not have appeared.
            Assert.DoesNotContain("未能打通大智慧的连接通道！", _tips);
        }

        /// <summary>What the open dialog (not a message box) is asked to do; message boxes are read and answered Yes/OK.</summary>
        private Action<Form> OnDialog;

        /// <summary>
        /// Opens the view from the start's main window (the frame the view calls go to) on the test's
        /// thread, runs the body there, and closes the window.
        /// </summary>
        private void OnView(Action<InsExportView, InsExportPanel> body)
        {
            // The main window hosts the view, so the view's calls to its frame are served.
            var form = new MainForm();
            // The main window is marked as seen from the start, so Answer never hands it to
            // OnDialog.
            var seen = new HashSet<Form> { form };
            // A WinForms timer ticks only while this thread pumps messages: in WaitFor, in
            // DoEvents, or inside a modal dialog's loop.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) => Answer(seen);
            try
            {
                timer.Start();
                form.Show();
                // The screen is opened through the menu by item text, the way a user opens it.
                form.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(m => m.Text == "管理")
                    .DropDownItems.OfType<ToolStripItem>().Single(m => m.Text == "指令导出与交易").PerformClick();
                var view = Find<InsExportView>(form, null);
                var panel = Find<InsExportPanel>(view, null);
                // The body runs only once the panel's handle exists.
                WaitFor(() => panel.Created);
                body(view, panel);
            }
            finally
            {
                // The timer is disposed before the window closes, so no tick runs during teardown.
                timer.Dispose();
                form.Close();
                form.Dispose();
            }
        }

        /// <summary>Reads and answers the message boxes that opened, and hands new dialogs to OnDialog.</summary>
        private void Answer(HashSet<Form> seen)
        {
            // A snapshot, because answering a form can change OpenForms.
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
            {
                // Hidden forms are left for a later tick; a form already in seen is never handled
                // again.
                if (!form.Visible || !seen.Add(form)) continue;
                // A form with a private msgbox_text field is treated as a message box; its text
                // and its buttons field are read.
                var text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (text != null)
                {
                    _tips.Add((string)text.GetValue(form));
                    var buttons = (MessageBoxButtons)form.GetType().GetField("msgbox_buttons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                    // YesNo boxes get Yes and all others OK; setting DialogResult closes the modal
                    // form.
                    form.DialogResult = buttons == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
                }
                else if (form.GetType().Name.StartsWith("EntrustOrInsResult"))
                {
                    // Result windows are recorded by their title and closed with OK.
                    _tips.Add("result:" + form.Text);
                    form.DialogResult = DialogResult.OK;
                }
                else if (OnDialog != null)
                {
                    // After this tick, so the timer is free to answer the dialog's own message boxes.
                    var act = OnDialog;
                    // The action is taken at this tick, so a later change of OnDialog does not
                    // change it; BeginInvoke runs it after the tick returns.
                    form.BeginInvoke(new Action(() => act(form)));
                }
            }
        }

        /// <summary>
        /// Polls every 20 ms with DoEvents for up to 20 seconds, then fails the test with "timed
        /// out".
        /// </summary>
        private static void WaitFor(Func<bool> condition)
        {
            var until = DateTime.Now.AddSeconds(20);
            while (!condition())
            {
                Assert.True(DateTime.Now < until, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        private static InsFairTreadePanel OpenFairTab(InsExportView view)
        {
            var tabs = Find<O.BizControl.BaseControl.ODevTabControl>(view, "devTab");
            // The fair-trade panel is on the tab with index 1.
            tabs.SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)tabs.TabPages[1];
            var fair = Find<InsFairTreadePanel>(view, null);
            WaitFor(() => fair.Created);
            return fair;
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Depth-first, parents before children; a null name matches the first control of the
            // type, and First throws when nothing matches.
            return Descendants(parent).OfType<T>().First(c => name == null || c.Name == name);
        }

        private static IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (var d in Descendants(c)) yield return d;
            }
        }

        private static IComboInsEntity Record(OTreeList tree, TreeListNode node)
        {
            // The node's data record, cast to the shared instruction interface.
            return (IComboInsEntity)tree.GetDataRecordByNode(node);
        }

        /// <summary>The root node of a batch.</summary>
        private static TreeListNode Batch(OTreeList tree, int batchSerialNo)
        {
            return tree.Nodes.First(n => Record(tree, n).BatchSerialNo == batchSerialNo);
        }

        private static IEquityInsCache Instruction(int insId)
        {
            var cache = GContext.Get<IClientCacheReader>();
            // Refreshed before each read, so the value comes from the server and not from an
            // earlier copy.
            cache.EquityIns.RefreshFromServer();
            return cache.EquityIns.Find(i => i.InsId == insId);
        }

        private static double DealAmount(int insId)
        {
            var cache = GContext.Get<IClientCacheReader>();
            cache.EquityInsStock.RefreshFromServer();
            // The first stock row of the instruction holds the deal amount that is checked.
            return cache.EquityInsStock.Get1(insId)[0].DealAmount;
        }
    }
}
