/*
 * Drives the real client screens from their menus and checks what the user would see. MainForm is
 * opened, and a screen is picked by menu text. Controls are reached either by type (Find,
 * Controls) or by their private field names through reflection (Get). Driving starts a WinForms
 * timer that watches Application.OpenForms: it answers new message boxes, hands other new windows
 * to a callback, and collects the boxes' texts. Pump runs the message loop until a condition holds
 * or 30 s pass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using O.BizCommon.EquityCache;
using O.BizControl;
using O.BizControl.BaseControl;
using O.BizControl.GridControls;
using O.Client;
using O.Common.GlobalContext;
using O.Menu.Manage.RiskQuery;
using O.Menu.Manage.TradeCalendar;
using O.Menu.Trade.FixedIncome;
using Xunit;

namespace O.Tests
{
    /// <summary>
    /// The framework's controls and the host under the screens, each opened from the main window's
    /// menu: a field the screen leaves empty, the validate group "", a grid filled from the caches,
    /// the parts' native calls.
    /// </summary>
    [Collection("client")]
    public class FrameworkControlTests
    {
        /// <summary>
        /// Adds an entry of type "1" at 12, then modifies that same entry to 15, and checks that
        /// neither dialog raised a "不能为空" tip.
        /// </summary>
        [Fact]
        public void TheTradeCalendarAddsAndModifiesAnEntryThatTakesNoBond()
        {
            // Open returns a MainForm that is already shown; disposing it at the end of the using
            // block closes every screen it opened.
            using (var main = Open("管理", "交易日历"))
            {
                var panel = Find<TradeCalendarPanel>(main);
                // Fund "2" matches the FundId = 2 that Entries queries, so the new entry can be
                // found on the server.
                Get<ComboFund>(panel, "cmbFund").Value = "2";
                // "I1-" plus the first six hex digits of a new GUID, e.g. "I1-3f2a9c", makes the
                // remark unique, so it alone identifies this run's entry.
                var remark = "I1-" + Guid.NewGuid().ToString("N").Substring(0, 6);
                // Each call queries the server again, and SingleOrDefault throws if two entries
                // carry the remark.
                Func<TradeInfo> entry = () => Entries().SingleOrDefault(t => t.Remark == remark);

                // 新增 申购款到账 (type 1, no bond): the code box stays disabled and empty.
                var tips = Driving(Get<Button>(panel, "btnAdd").PerformClick, form => Fill(form, "1", 12, remark), () => entry() != null, 1);
                // With boxes = 1, Driving waited for at least one message box, so tips is not
                // empty when checked.
                Assert.DoesNotContain(tips, t => t.Contains("不能为空"));

                var grid = Get<OGridView>(panel, "gvInfo");
                // The grid fills after the server does; without this wait FindIndex would give -1.
                Pump(() => Rows<TradeInfo>(grid).Any(t => t.Remark == remark));
                // The row's index in Rows is used as the grid's row handle.
                grid.FocusedRowHandle = Rows<TradeInfo>(grid).FindIndex(t => t.Remark == remark);
                // A null type leaves the dialog's combo as it opened; done waits until the server
                // shows the new balance of 15.
                tips = Driving(Get<Button>(panel, "btnModify").PerformClick, form => Fill(form, null, 15, remark), () => entry().Balance == 15, 1);
                Assert.DoesNotContain(tips, t => t.Contains("不能为空"));
            }
        }

        [Fact]
        public void TheValidateGroupEmptyRefusesARateOrNetPriceOfZeroWithTheFormsTipAndLetsAGoodPriceThrough()
        {
            using (var main = Open("交易", "固定收益交易"))
            {
                // The order panel is the private field insPanel of the first
                // FixedIncomeDealCombine in the window.
                var insPanel = Get<FixedIncomeInsPanel2>(Find<FixedIncomeDealCombine>(main), "insPanel");
                var grid = Get<OGridView>(insPanel, "gvIns");
                // Instruments load asynchronously; 6003 must be in the grid before it can be
                // focused.
                Pump(() => Rows<FixedIncomeInsEntity>(grid).Any(i => i.InsId == 6003));
                grid.FocusedRowHandle = Rows<FixedIncomeInsEntity>(grid).FindIndex(i => i.InsId == 6003);
                // The server's deal count is taken before the refused order, so a deal made by it
                // would change the count.
                int deals = Deals();

                // 013: 成交确认 on the repo 6003 opens FixedInsFirstOrder; its order button at rate 0.
                Form order = null;
                // The dialog's own order button is pressed at rate 0, and the dialog is closed
                // afterwards; done holds once the dialog has been handled.
                var tips = Driving(Get<Button>(insPanel, "btnOrder").PerformClick, form =>
                {
                    order = form;
                    Get<OLabelNumericUpDown>(form, "nudRepoRate").Value = 0;
                    Get<Button>(form, "btnOrder").PerformClick();
                    form.Close();
                }, () => order != null);

                // Exactly one tip, so no confirmation box came after the refusal.
                Assert.Equal(new[] { "回购利率不能为0" }, tips);
                Assert.Equal(deals, Deals());

                // 006: a bond buy at net price 0, then at 100.2 (which reaches the confirm).
                Open(main, "银行间", "现券买卖指令");
                // Find returns the first match in a depth-first walk from the window.
                var bond = Find<O.BizControl.Bank.BondOrderPanel>(main);
                Get<ComboFund>(bond, "cboInsFund").Value = "1";
                Get<O.BizControl.Bank.OComboAsset>(bond, "cboInsAsset").ItemIndex = 0;
                Get<HSUCF.Controls.hsLabelComboBox>(bond, "cboInsEntDirection").Value = "3";
                Get<ComboStockHorizontal>(bond, "cboInsStock").StockCode = "200205";
                Get<OLabelNumericUpDown>(bond, "nudFaceBalance").Value = 100;
                Get<HSUCF.Controls.hsLabelComboBox>(bond, "cboTrader").Value = "1001";
                var price = Get<OLabelNumericUpDown>(bond, "nudNetPrice");
                var place = Get<Button>(bond, "btnOrder");

                // A modal message box runs its own loop, in which Driving's timer ticks, so the
                // texts are collected before PerformClick returns; done can therefore be true at
                // once.
                price.Value = 0;
                Assert.Equal(new[] { "净价必须大于0" }, Driving(place.PerformClick, form => { }, () => true));
                price.Value = 100.2m;
                // The confirmation box is answered Yes, and any order window that follows is
                // closed by fill.
                var shown = Driving(place.PerformClick, form => form.Close(), () => true);
                Assert.StartsWith("确定下达指令？", shown.First());
            }
        }

        [Fact]
        public void RefreshBeforeALowerTabIsFirstShownFillsItsGridOnItsOwnThread()
        {
            using (var main = Open("管理", "风险监控"))
            {
                var panel = Find<ForceClearEntrustQueryPanel>(main);
                // Fund 2 is the fund whose entrust 9101 is awaited below.
                panel.FundId = 2;
                var view = Get<OGridView>(panel, "grdViewData");
                // The UI thread is captured so that every later filter call can be compared with
                // it.
                var ui = System.Threading.Thread.CurrentThread;
                var threads = new List<System.Threading.Thread>();
                // One second of pumping lets the panel's first load settle before the handler is
                // attached.
                var idle = DateTime.Now.AddSeconds(1);
                Pump(() => DateTime.Now > idle);

                // 刷新 reloads the orders in the background; the 强平委托 tab is shown for the first time after.
                view.CustomRowFilter += (s, e) => threads.Add(System.Threading.Thread.CurrentThread);
                // Item looks only at top-level menu strip items; done waits until the grid has
                // filtered a row at least once.
                var tips = Driving(Item(main, "刷新(F5)").PerformClick, form => { }, () => threads.Count > 0);
                idle = DateTime.Now.AddSeconds(1);
                Pump(() => DateTime.Now > idle);
                ((TabControl)panel.Parent.Parent).SelectedTab = (TabPage)panel.Parent;
                // Selecting the tab shows the panel for the first time; the wait ends once entrust
                // 9101 is a grid row.
                Pump(() => Rows<IEntrustModel>(view).Any(e => e.EntrustSerialNo == 9101));

                Assert.Empty(tips);
                // Every CustomRowFilter call, whether it came from the refresh or from the first
                // showing, must have run on the UI thread.
                Assert.True(threads.All(t => t == ui), "the grid's rows were refreshed off its thread");
            }
        }

        [Fact]
        public void TheFixedIncomeAllDealsTabOpens()
        {
            using (var main = Open("交易", "固定收益交易"))
            {
                var view = Find<FixedIncomeView>(main);
                var tabs = Get<ODevTabControl>(view, "tabPage");
                var page = Get<DevExpress.XtraTab.XtraTabPage>(view, "tpAllDeal");
                tabs.SelectedTabPage = page;
                // Controls(page) includes the page itself and all of its descendants, so the panel
                // may be nested at any depth.
                Assert.NotEmpty(Controls(page).OfType<AllDealTabPanel>());
            }
        }

        /// <summary>Fills the trade calendar's OperateDialog (type where given, amount, remark) and presses OK.</summary>
        private static void Fill(Form form, string type, decimal balance, string remark)
        {
            // A null type skips the combo, and a modify keeps whatever type the entry already has.
            if (type != null) Get<OLabelComboBox>(form, "cmbType").Value = type;
            Get<OLabelNumericUpDown>(form, "nudBalance").Value = balance;
            Get<Control>(form, "oRemark").Text = remark;
            Get<Button>(form, "btnOK").PerformClick();
        }

        private static List<TradeInfo> Entries()
        {
            // MaxBizDate is used as both start and end, so only one day's entries for fund 2 come
            // back.
            int date = GContext.Get<IAppSession>().BizDate.MaxBizDate;
            return new DataService().Query(new QueryEntity { FundId = 2, StartDate = date, EndDate = date });
        }

        private static int Deals()
        {
            var deals = GContext.Get<IClientCacheReader>().FixedRealDeal;
            // The cache is refreshed before counting, so the count reflects the server rather than
            // what the client last loaded.
            deals.RefreshFromServer();
            return deals.GetAll().Count;
        }

        /// <summary>Shows the main window and opens a screen from its menu.</summary>
        private static MainForm Open(string menu, string item)
        {
            var main = new MainForm();
            main.Show();
            Open(main, menu, item);
            return main;
        }

        private static void Open(MainForm main, string menu, string item)
        {
            ((ToolStripMenuItem)Item(main, menu)).DropDownItems.OfType<ToolStripItem>().Single(m => m.Text == item).PerformClick();
            // Lets the new screen handle its queued messages before its controls are looked up.
            Application.DoEvents();
        }

        private static ToolStripItem Item(MainForm main, string text)
        {
            // Single throws when no item or several items carry the text.
            return main.MainMenuStrip.Items.OfType<ToolStripItem>().Single(m => m.Text == text);
        }

        private static T Find<T>(Control root)
        {
            // First throws when the tree holds no control of the type.
            return Controls(root).OfType<T>().First();
        }

        private static IEnumerable<Control> Controls(Control root)
        {
            // Pre-order walk: the root, then each child's subtree in the order of the Controls
            // collection.
            return new[] { root }.Concat(root.Controls.Cast<Control>().SelectMany(Controls));
        }

        private static T Get<T>(object owner, string name)
        {
            // The base types are walked because GetField on a derived type does not return private
            // fields declared in a base class.
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
                if (field != null) return (T)field.GetValue(owner);
            }
            // The missing field's name is the exception's message.
            throw new ArgumentException(name);
        }

        private static List<T> Rows<T>(OGridView grid)
        {
            // GetRow is called for handles 0 to RowCount - 1; rows that are not a T are dropped.
            return Enumerable.Range(0, grid.RowCount).Select(r => grid.GetRow(r)).OfType<T>().ToList();
        }

        /// <summary>
        /// Runs open while the windows it leads to are answered as a user would: a message box's text
        /// is kept and the box closed (a question answered yes), any other new window is handed once
        /// to fill. Returns the texts once done holds, at least boxes message boxes (a tip the screen posts
        /// after its work) were seen and they are closed (after 30 s the
        /// windows are closed and the test fails).
        /// </summary>
        private static List<string> Driving(Action open, Action<Form> fill, Func<bool> done, int boxes = 0)
        {
            // A snapshot of the open forms, so that only windows opened after this point are
            // handled.
            var before = Application.OpenForms.Cast<Form>().ToList();
            var seen = new List<Form>();
            var texts = new List<string>();
            var until = DateTime.Now.AddSeconds(30);
            // A WinForms timer ticks on the UI thread, even inside a message box's modal loop,
            // which lets it answer boxes that block open.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // After the deadline every seen window is closed on each tick, and Pump's own
                    // 30 s assertion then fails the test.
                    if (DateTime.Now > until) seen.ForEach(f => f.Close());
                    // The list is copied first, because closing or filling a form changes
                    // OpenForms during the loop.
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !before.Contains(f) && !seen.Contains(f)).ToList())
                    {
                        // A form is marked as seen before it is handled, so each form is handled
                        // only once.
                        seen.Add(form);
                        if (form.GetType().Name == "MessageBoxForm")
                        {
                            // The text comes from the message box form's private msgbox_text
                            // field.
                            texts.Add((string)form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form));
                            // Setting DialogResult on a modal form closes it, so a question is
                            // answered Yes and a plain tip is dismissed.
                            form.DialogResult = DialogResult.Yes;
                        }
                        else form.BeginInvoke(new Action(() => fill(form)));
                    }
                };
                timer.Start();
                open();
                // Done must hold, enough boxes must have been seen, and every seen box must be
                // hidden again.
                Pump(() => done() && texts.Count >= boxes && seen.All(f => f.GetType().Name != "MessageBoxForm" || !f.Visible));
            }
            return texts;
        }

        /// <summary>Runs the UI's messages until the condition holds (30 s at most).</summary>
        private static void Pump(Func<bool> done)
        {
            var until = DateTime.Now.AddSeconds(30);
            while (!done())
            {
                // The assertion fails the test once 30 s have passed without the condition
                // holding.
                Assert.True(DateTime.Now < until, "timed out");
                Application.DoEvents();
                // Sleeping 50 ms between rounds keeps the wait from spinning the CPU.
                System.Threading.Thread.Sleep(50);
            }
        }
    }
}
