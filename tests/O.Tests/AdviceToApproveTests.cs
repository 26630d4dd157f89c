/*
 * Drives the advice approval screen the way a user would, opening it from the main window's menu
 * and reading or setting its private controls and handlers by reflection. Each fact opens a new
 * main window with Open, which returns only once the grid has rows. Choose switches the status
 * list, Focus moves the grid's focus to an advice id, and Until pumps window messages while it
 * polls. Actions that reach the server are followed by Refreshed, which reloads the view until the
 * expected change shows. The "client" collection stops xUnit from running these facts in parallel
 * with each other.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using NPOI.XSSF.UserModel;
using O.BizControl.BaseControl;
using O.BizControl.GridControls;
using O.Menu.Manage.AdviceToApprove;
using Xunit;

namespace O.Tests
{
    /// <summary>003: the advice approval screen (A1-A5), driven as the user would, on the seeded advices.</summary>
    [Collection("client")]
    public class AdviceToApproveTests
    {
        [Fact]
        public void A1_TheListShowsTheAdvicesOfEachStatusWithTheirDetailAndHistory()
        {
            using (var form = Open(out var view))
            {
                Assert.Contains(101, Ids(view));
                Assert.DoesNotContain(106, Ids(view)); // pending, but for operator 1002
                Assert.DoesNotContain(103, Ids(view));
                Choose(view, "oRadioButtonApproveRefuse");
                Assert.Contains(104, Ids(view));
                Assert.All(Rows(view), r => Assert.Equal("审批拒绝", r.AdviseStatusDisplay));
                Choose(view, "oRadioButtonCancle");
                // Assert.Equal compares sequences, so the cancelled list must hold exactly 105 and
                // 107, in that order.
                Assert.Equal(new[] { 105, 107 }, Ids(view));

                Choose(view, "oRadioButtonApproveRefuse");
                // Focusing 104 loads its detail grid, whose first row is checked before its
                // approval history is read.
                Focus(view, 104);
                Assert.Equal("600519", Get<OGridView>(view, "gvAdviceDetailData").GetRowCellValue(0, "ReportCode"));
                var tabs = Get<OTabControl>(view, "oTabControlDetail");
                tabs.SelectedTab = Get<TabPage>(view, "approveDetailTabPage");
                var history = (AdviceApproveDetailEntity)Get<OGridView>(view, "gvApproveDetailData").GetRow(0);
                Assert.Equal("价格偏离过大", history.ApproveRefuseReason);
                Assert.Equal("拒绝", history.ApproveResult);
            }
        }

        [Fact]
        public void A2_AnApprovedAdviceMovesToApproved()
        {
            using (var form = Open(out var view))
            {
                Get<OCheckBox>(view, "oCheckBox1").Checked = false; // no second confirmation
                Focus(view, 108);
                // With confirmation off, the pass handler is invoked directly with a null sender,
                // as a button click would call it.
                Call(view, "approvePass_click", null, EventArgs.Empty);
                // The approval goes to the server, so the view is reloaded until 108 leaves the
                // current list; only then is the approved list checked for it.
                Refreshed(view, () => !Ids(view).Contains(108));
                Choose(view, "oRadioButtonApprovePass");
                Assert.Contains(108, Ids(view));
            }
        }

        [Fact]
        public void A3_ARefusalAsksAReasonAndRefusesAnEmptyOne()
        {
            using (var form = Open(out var view))
            {
                Get<OCheckBox>(view, "oCheckBox1").Checked = false;
                Focus(view, 109);
                bool stayedOpen = false;
                // stayedOpen is asserted right after Call returns, so this UI-thread timer has to
                // find and answer the dialog while the refuse handler is still running.
                var answer = new System.Windows.Forms.Timer { Interval = 300 };
                answer.Tick += (s, e) =>
                {
                    var dialog = Application.OpenForms.OfType<RefuseDialog>().FirstOrDefault();
                    if (dialog == null) return;
                    // Stopping first keeps a later tick, possibly raised during the message
                    // pumping below, from pressing OK again.
                    answer.Stop();
                    Get<OFlatButtonH30>(dialog, "btnOk").PerformClick();
                    // The condition is never true and 0.6 is under 10 seconds, so this just pumps
                    // messages for 0.6 s and returns.
                    Until(() => false, 0.6); // the held close would have happened by now
                    stayedOpen = dialog.Visible;
                    // With a reason filled in, the second OK is expected to close the dialog and
                    // let the refusal reach the server.
                    Get<OMemoEdit>(dialog, "oMemoEdit1").Text = "仓位超限";
                    Get<OFlatButtonH30>(dialog, "btnOk").PerformClick();
                };
                answer.Start();
                Call(view, "approveRefuse_click", null, EventArgs.Empty);
                Assert.True(stayedOpen);
                Refreshed(view, () => !Ids(view).Contains(109));
                Choose(view, "oRadioButtonApproveRefuse");
                Assert.Contains(109, Ids(view));
            }
        }

        [Fact]
        public void A4_TheStrategyPanelsShowTheAdvicesParameters()
        {
            using (var form = Open(out var view))
            {
                Choose(view, "oRadioButtonAll");
                // Strategy focuses the advice, shows the strategy tab and returns one labelled box
                // of the given panel type.
                Assert.Equal("10.5", Strategy<PanelForStrage3>(view, 101, "oLabelTextBox3"));         // 沪深 实盘, 止盈
                Assert.Equal("500股", Strategy<PanelForStrage2>(view, 102, "oLabelTextBox2"));         // 沪深 模拟盘
                // A strategy with no amount offset, shown after 102's, still shows its own price section.
                var shsz = Get<TabPage>(view, "strageTabPage").Controls.OfType<PanelForStrage2>().Single();
                // Parameters are pushed straight into the panel already shown for 102, so no
                // seeded advice is needed for this case.
                shsz.setShszStrageParams(new List<O.Common.LogicServiceEQ.jy_oadvise_strategyparam> { new O.Common.LogicServiceEQ.jy_oadvise_strategyparam
                {
                    EntrustAmountMode = '1', EachEntrustAmount = 300, EntrustAmountOffsetMode = '0', SchemeStartTime = "20261215093000",
                    SchemeEndTime = "20261215113000", EntrustPriceMode = '3', LimitPriceType = '1', WithdrawTime = 30,
                } });
                // The three expected values are read, in order, from boxes 4, 8 and 12 of that
                // panel.
                Assert.Equal(new[] { "--", "行情价委托", "在不成交30秒后" }, new[] { "oLabelTextBox4", "oLabelTextBox8", "oLabelTextBox12" }.Select(b => Get<OLabelTextBox>(shsz, b).Value));
                Assert.Equal("最新价≥3950", Strategy<PanelForStrageFu1>(view, 108, "oLabelTextBox9")); // 期货, through 1401407
                Assert.Equal("IF2612-IF2703", Strategy<PanelForStrageFu3>(view, 110, "oLabelTextBox8"));
                Assert.Equal("仓位建议法", Strategy<PanelForStrage1>(view, 103, "oLabelTextBox3"));
            }
        }

        [Fact]
        public void A5_TheGridPrintsAndExportsToAFileThatNpoiReadsBack()
        {
            using (var form = Open(out var view))
            {
                Call(view, "print_Click", null, EventArgs.Empty);
                Until(() => Application.OpenForms.OfType<PrintPreviewFormEx>().Any());
                var preview = Application.OpenForms.OfType<PrintPreviewFormEx>().Single();
                // The preview shows one PictureBox per page, so a single one means the grid fits
                // on one page.
                Assert.Single(preview.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<PictureBox>()); // one page
                Assert.Single(preview.Controls.OfType<ToolStrip>().SelectMany(b => b.Items.Cast<ToolStripItem>()), i => i.Text == "打印");
                preview.Close();

                var file = Path.Combine(Path.GetTempPath(), "O.Tests", Guid.NewGuid().ToString("N") + ".xlsx");
                // TextExportMode.Value writes cell values rather than display text, which is why
                // the id below reads back as a number.
                Get<OGridControl>(view, "gcAdviceToApprove").ExportToXlsx(file, new XlsxExportOptions(TextExportMode.Value, true));
                var sheet = new XSSFWorkbook(file).GetSheetAt(0);
                Assert.Equal("审批状态", sheet.GetRow(0).GetCell(1).StringCellValue);
                // The sheet holds one header row plus one row per grid row.
                Assert.Equal(Rows(view).Count + 1, sheet.PhysicalNumberOfRows);
                Assert.Equal(101, sheet.GetRow(1).GetCell(0).NumericCellValue);
            }
        }

        [Fact]
        public void TheServerRefusesToApproveAnAdviceNoLongerPending()
        {
            // The service is called without the form; 104 is already refused (see A1), so the
            // returned error text is checked.
            var error = new AdviceToApproveService().approveService(new O.Common.LogicServiceEQ.jy_oadvise_adviseapprove
            {
                AdviseId = 104, AdviseType = 2, ApproveOperator = 1001, ApproveResult = 1, ApproveRefuseReason = "",
            });
            Assert.Contains("不是待审批", error);
        }

        [Fact]
        public void AnAdviceInTwoMarketsIsMixedAndOneWithoutStrategyHasNoStrategyTab()
        {
            using (var form = Open(out var view))
            {
                Assert.Equal("混合", Rows(view).Single(r => r.AdviseId == 111).MarketNo);
                Focus(view, 112);
                // An advice with no strategy has the strategy tab removed from the detail tabs.
                Assert.DoesNotContain(Get<TabPage>(view, "strageTabPage"), Get<OTabControl>(view, "oTabControlDetail").TabPages.Cast<TabPage>());
            }
        }

        private static Form Open(out AdviceToApproveView view)
        {
            // From the main window's menu, as the program opens it, so that the view's work comes back to its thread.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var main = new O.Client.MainForm();
            main.Show();
            main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(m => m.Text == "管理")
                .DropDownItems.OfType<ToolStripItem>().Single(m => m.Text == "投资建议审批").PerformClick();
            // The selected tab of the main window's tab control holds the plugin host first, and
            // its Menu is the opened view.
            var opened = (AdviceToApproveView)((OPluginBase)main.Controls.OfType<TabControl>().Single().SelectedTab.Controls[0]).Menu;
            // Waits for the first load, up to 10 seconds, before handing the view out.
            Until(() => Rows(opened).Count > 0);
            view = opened;
            return main;
        }

        private static string Strategy<TPanel>(AdviceToApproveView view, int adviseId, string box) where TPanel : Control
        {
            Focus(view, adviseId);
            var tabs = Get<OTabControl>(view, "oTabControlDetail");
            var page = Get<TabPage>(view, "strageTabPage");
            // Setting SelectedTab to the tab already selected raises no Selected event, so the
            // handler is called directly to rebuild the panels for the newly focused advice.
            if (tabs.SelectedTab == page) Call(view, "OTabControlDetail_Selected", null, null);
            else tabs.SelectedTab = page;
            Until(() => page.Controls.OfType<TPanel>().Any());
            return Get<OLabelTextBox>(page.Controls.OfType<TPanel>().Single(), box).Value;
        }

        private static List<AdviceToApproveEntity> Rows(AdviceToApproveView view)
        {
            var grid = Get<OGridView>(view, "gvAdviceToApprove");
            // Rows are read by index from 0 to RowCount, so the list follows the grid's current
            // order.
            return Enumerable.Range(0, grid.RowCount).Select(i => (AdviceToApproveEntity)grid.GetRow(i)).ToList();
        }

        private static List<int> Ids(AdviceToApproveView view)
        {
            return Rows(view).Select(r => r.AdviseId).ToList();
        }

        private static void Choose(AdviceToApproveView view, string radio)
        {
            Get<ORadioButton>(view, radio).Checked = true;
            // The view's cache controller is reached through its private field, and
            // RefreshFromCache makes the list follow the radio button at once.
            var controller = view.GetType().GetField("_ToApproveCacheView", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
            controller.GetType().GetMethod("RefreshFromCache").Invoke(controller, null);
        }

        private static void Focus(AdviceToApproveView view, int adviseId)
        {
            // The id's position in Rows is used as the row handle; an id not listed gives -1.
            Get<OGridView>(view, "gvAdviceToApprove").FocusedRowHandle = Ids(view).IndexOf(adviseId);
        }

        /// <summary>Refreshes the caches from the server (the host's refresh) until the list shows the change.</summary>
        private static void Refreshed(AdviceToApproveView view, Func<bool> changed)
        {
            // Each round reloads from the server, then polls up to 2 seconds without throwing;
            // after 10 seconds in all without the change, it throws TimeoutException.
            var end = DateTime.Now.AddSeconds(10);
            while (!changed())
            {
                if (DateTime.Now > end) throw new TimeoutException();
                view.RefreshData();
                Until(changed, 2);
            }
        }

        /// <summary>
        /// A wait of 10 seconds or more throws on timeout, while a shorter one just returns, so a
        /// short Until with a false condition works as a pause that keeps the UI running.
        /// </summary>
        private static void Until(Func<bool> condition, double seconds = 10)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    if (seconds >= 10) throw new TimeoutException();
                    return;
                }
                // DoEvents lets the UI thread run the work posted back through the synchronization
                // context, so results arrive while the test polls.
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        private static T Get<T>(object owner, string field)
        {
            // GetField returns null for a name the type lacks, which makes this throw
            // NullReferenceException.
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private static void Call(object owner, string method, params object[] args)
        {
            // Invoke wraps any exception from the handler in TargetInvocationException.
            owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }
    }
}
