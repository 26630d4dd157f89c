/*
 * Drives the client's inter-bank functions from end to end. Some helpers call the presenters
 * directly, with small recording classes standing in for their views. Others open screens from the
 * main window's 银行间 menu, pick grid rows and click buttons while a WinForms timer answers each
 * modal dialog. Presenter calls report back through view callbacks, so each call is followed by
 * Pump, which runs the message loop until a result or error field is set. Tests read and refresh
 * the shared client cache and sometimes edit the server's store tables. Being in the xUnit
 * collection named client keeps them from running in parallel with others there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using O.BizCommon.Cache;
using O.BizControl.Bank;
using O.Common.GlobalContext;
using O.Common.LogicServiceFIX;
using O.FixBizCommon;
using Xunit;

namespace O.Tests
{
    /// <summary>006 inter-bank controls: its jobs B1–B15 through the part's presenters and services, against the server stand-in.</summary>
    [Collection("client")]
    public class BankTests
    {
        /// <summary>
        /// Resolved from GContext on every read, so each test sees the reader registered when it
        /// runs; RefreshFromServer on one of its tables changes what later GetPK calls on it
        /// return.
        /// </summary>
        private static IClientCacheReader Cache
        {
            get { return GContext.Get<IClientCacheReader>(); }
        }

        /// <summary>
        /// Runs the message loop until done returns true or 400 rounds pass, about ten seconds of
        /// sleeping at 25 ms a round; a timeout returns silently, so callers assert the condition
        /// themselves afterwards.
        /// </summary>
        private static void Pump(Func<bool> done)
        {
            for (int i = 0; i < 400 && !done(); i++)
            {
                // DoEvents processes queued window messages, including the Tick of the
                // dialog-answering timers, which only fire while messages are being pumped.
                Application.DoEvents();
                Thread.Sleep(25);
            }
        }

        /// <summary>
        /// Runs an action that shows modal dialogs, closing each as it comes (with the answer the
        /// chooser gives for its text) and answering the texts of the dialogs shown.
        /// </summary>
        private static List<string> Answering(Action action, Func<string, DialogResult> answer)
        {
            // Each tick records and answers every visible modal form; forms are not remembered, so
            // one still open at the next tick is recorded and answered again.
            var seen = new List<string>();
            // A Windows Forms timer ticks on the UI thread through the message loop, so it keeps
            // firing while action is blocked inside a modal dialog's own loop.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // ToList copies the matching forms first, since answering one can close it and
                // change Application.OpenForms during the loop.
                foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && f.IsHandleCreated).ToList())
                {
                    // The chooser's key is the caption, a bar, then the texts of all the form's
                    // descendants as Texts joins them.
                    var text = form.Text + "|" + Texts(form);
                    seen.Add(text);
                    // Setting DialogResult on a modal form closes it and makes its ShowDialog
                    // return that value.
                    form.DialogResult = answer(text);
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Stopped in finally so a throwing action does not leave a timer answering the
                // dialogs of later tests.
                timer.Stop();
                timer.Dispose();
            }
            return seen;
        }

        /// <summary>
        /// Depth-first: each child's text, then its own descendants' texts, all joined by spaces; a
        /// control with no children gives an empty string, so leaves add trailing spaces.
        /// </summary>
        private static string Texts(Control control)
        {
            return string.Join(" ", control.Controls.Cast<Control>().Select(c => c.Text + " " + Texts(c)));
        }

        /// <summary>
        /// Records what BondPresenter reports, either the order result or the failure;
        /// OrderRiskConfirm notes that it was asked and answers true, so a risk warning does not
        /// stop the order.
        /// </summary>
        private class BondView : IBondOrderView
        {
            public BankInsResult Result;
            public Exception Error;
            public List<zl_obankfee> Fees;
            public bool Asked;

            public void FailHandle(Exception ex) { Error = ex; }
            public void InsOptionLoad() { }
            public void OrderRiskErrorNoFail(string args) { }
            public void OrderRiskFail(List<RuleInfo> args) { }
            public bool OrderRiskConfirm(List<RuleInfo> args) { Asked = true; return true; }
            public void OrderRiskSuss() { }
            public void OrderResult(BankInsResult result) { Result = result; }
            /// <summary>
            /// Keeps only the fee list from the fee calculation's output.
            /// </summary>
            public void UpdateFee(LSOUTPUT_银行间公共_银行间费用计算 result) { Fees = result.BankfeeOut; }
        }

        /// <summary>
        /// Amounts are in 万 of face, and SettleBalance is derived from them: 100 at net 100.2 gives
        /// a full price of 100.7 and 100 × 100 × 100.7 = 1,007,000. All other fields are fixed, so
        /// every order shares the same fund, combination, market, counterparty and trader.
        /// </summary>
        private static BondOrderIn BondOrder(string code, int direction, long faceWan, double netPrice)
        {
            return new BondOrderIn
            {
                FundId = 1, AssetId = 1, CombiId = 1, MarketNo = 5, StockCode = code, EntrustDirection = direction,
                FaceNumber = faceWan, InsPrice = netPrice, FullPrice = netPrice + 0.5, SettleBalance = faceWan * 100 * (netPrice + 0.5),
                ClearSpeed = 0, FirstSettleType = '0', YieldType = '1', Yield = 2.1, RivalNo = 1, RivalCode = "B001", LinkManNo = 1,
                TradeOperator = 1002, InsBeginDate = 20261215, InsEndDate = 20261215, InsPriority = 1, RiskWarnFlag = '1', Remark = "B1"
            };
        }

        /// <summary>
        /// Sends the order and waits for the view to hear back; an error fails the test here, while
        /// a timeout returns null because neither field was set.
        /// </summary>
        private static BankInsResult PlaceBond(string code, int direction, long faceWan, double netPrice)
        {
            var view = new BondView();
            new BondPresenter(view).InsOrder(BondOrder(code, direction, faceWan, netPrice));
            Pump(() => view.Result != null || view.Error != null);
            Assert.Null(view.Error);
            return view.Result;
        }

        /// <summary>
        /// Records the confirmation result or failure and accepts any risk confirmation it is asked
        /// for.
        /// </summary>
        private class ConfirmView : IBondConfirmView
        {
            public BankConfirmResult Result;
            public Exception Error;

            public void FailHandle(Exception ex) { Error = ex; }
            public void ConfirmOptionLoad() { }
            public void ConfirmResult(BankConfirmResult result) { Result = result; }
            public bool OrderRiskConfirm(List<RuleInfo> args) { return true; }
        }

        /// <summary>
        /// Keeps the rule list passed to ConfirmRiskConfirm, so a test can check which leg each
        /// broken rule names, then accepts it.
        /// </summary>
        private class MatchView : IMatchConfirmView
        {
            public List<BankConfirmResult> Results;
            public List<RuleInfo> Rules;
            public Exception Error;

            public void FailHandle(Exception ex) { Error = ex; }
            public void ConfirmOptionLoad() { }
            public void ConfirmResult(List<BankConfirmResult> result) { Results = result; }
            public bool ConfirmRiskConfirm(List<RuleInfo> args) { Rules = args; return true; }
        }

        /// <summary>
        /// A match leg for an instruction from PlaceBond: always 100 of 200205, settling 100 × 100
        /// × (netPrice + 0.5), with a deal number made distinct per instruction by appending its
        /// InsId.
        /// </summary>
        private static MatchConfirmIn MatchLeg(BankInsResult ins, double netPrice)
        {
            return new MatchConfirmIn
            {
                FundId = 1, AssetId = 1, CombiId = 1, MarketNo = 5, StockCode = "200205", InsId = ins.InsId, InsStockId = 1, FaceNumber = 100,
                InsPrice = netPrice, FullPrice = netPrice + 0.5, SettleBalance = 100 * 100 * (netPrice + 0.5), FirstSettleType = '0',
                RivalNo = 1, RivalCode = "B001", LinkManNo = 1, OutDealNo = "CBT-M" + ins.InsId
            };
        }

        /// <summary>
        /// Receives BankDealPresenter's rollback results or error; MenuIdList is empty and the
        /// update hooks do nothing, since tests read only the Results and Error fields.
        /// </summary>
        private class DealView : IBankDealView
        {
            public List<RollBackResultForm> Results;
            public Exception Error;

            public string MenuIdList { get { return ""; } }
            public int InsId { get; set; }
            public void ShowRollBackResult(List<RollBackResultForm> list) { Results = list; }
            public void OnError(Exception exception) { Error = exception; }
            public void RefreshViewNow() { }
            public void BeginUpdate() { }
            public void EndUpdate() { }
        }

        /// <summary>
        /// Confirms faceWan of an instruction, reusing BondOrder with the code, direction and price
        /// the tests' PlaceBond calls use; InsStockId 1 and the caller's deal number identify the
        /// leg.
        /// </summary>
        private static BankConfirmResult ConfirmBond(BankInsResult ins, long faceWan, string dealNo)
        {
            var order = BondOrder("200205", 1, faceWan, 100.2);
            order.InsId = ins.InsId;
            order.InsStockId = 1;
            order.OutDealNo = dealNo;
            var view = new ConfirmView();
            new BondConfirmPresenter(view).BondConfirm(order);
            Pump(() => view.Result != null || view.Error != null);
            Assert.Null(view.Error);
            return view.Result;
        }

        /// <summary>
        /// One object implements both swap views, recording order and confirmation results
        /// separately; LoadTemplate only sets a flag a caller can check.
        /// </summary>
        private class IrsView : IRateExchangeOrderView, IRateExchangeConfirmView
        {
            public RateExchangeInsResult Result;
            public RateExchangeConfirmResult Confirmed;
            public Exception Error;
            public bool TemplatesLoaded;

            public void InsOptionLoad() { }
            public void ConfirmOptionLoad() { }
            public void LoadTemplate() { TemplatesLoaded = true; }
            public void OrderResult(RateExchangeInsResult result) { Result = result; }
            public void ConfirmResult(RateExchangeConfirmResult result) { Confirmed = result; }
            public void FailHandle(Exception obj) { Error = obj; }
        }

        /// <summary>
        /// The notional is in 万, like the bond amounts, and is the only value that varies between
        /// calls.
        /// </summary>
        private static RateExchangeOrderIn Swap(double notionalWan)
        {
            // Pay 2.6% fixed quarterly against the rival's floating (FR007 + 0) quarterly, one year from 2026-12-16.
            return new RateExchangeOrderIn
            {
                FundId = 2, AssetId = 2, CombiId = 2, MarketNo = 5, EntrustDirection = 1, InsBeginDate = 20261215, InsEndDate = 20261215,
                TradeOperator = 1001, InsPriority = 1, RivalNo = 1, RivalCode = "B001", ContactId = 1,
                IrsLimitTime = "1Y", NoPrincipalBalance = notionalWan, IrsFirstBeginDate = 20261216, ExpireDate = 20271216, NextCalDate = 20270316,
                OwnerRate = 0.026, OwnerRateType = '1', IrsOwnerPayPeriod = "3M", IrsOwnerRatePeriod = "3M", OwnerCalcDaysType = '1', OwnerCalcMethod = '1',
                OwnerDayType = '1', OwnerPayDateType = '1', OwnerFirstPayDate = 20270316, OwnerFirstRateDate = 20261216,
                RivalRate = 0.0185, RivalRateType = '2', IrsRivalPayPeriod = "3M", IrsRivalRatePeriod = "7D", RivalCalcDaysType = '1', RivalCalcMethod = '1',
                RivalDayType = '1', RivalPayDateType = '1', RivalFirstPayDate = 20270316, RivalFirstRateDate = 20261216, Remark = "B5"
            };
        }

        /// <summary>
        /// Every descendant of control, each parent before its children; the control itself is left
        /// out, so Single lookups search only below it.
        /// </summary>
        private static IEnumerable<Control> All(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        /// <summary>Opens a 银行间 screen from the main window's menu.</summary>
        private static void Open(O.Client.MainForm main, string item)
        {
            // Single throws if the menu has none or several entries with that text, so a renamed
            // item fails here instead of opening nothing.
            main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(m => m.Text == "银行间")
                .DropDownItems.OfType<ToolStripItem>().Single(m => m.Text == item).PerformClick();
        }

        /// <summary>The main window, shown, with a 银行间 screen opened from its menu.</summary>
        private static O.Client.MainForm Open(string item)
        {
            // Showing the form creates its handle, so menu clicks and grid binding work as on
            // screen; callers dispose it through using.
            var main = new O.Client.MainForm();
            main.Show();
            Open(main, item);
            return main;
        }

        /// <summary>The rows of type T that the grids under the control show now.</summary>
        private static List<T> Shown<T>(Control control)
        {
            // A grid whose DataSource is not enumerable contributes nothing, and OfType drops rows
            // of other types, so all grids can be searched by type at once.
            return All(control).OfType<DevExpress.XtraGrid.GridControl>()
                .SelectMany(g => (g.DataSource as System.Collections.IEnumerable ?? new object[0]).OfType<T>()).ToList();
        }

        /// <summary>Waits for a grid under the control to show a row that matches; focuses and selects it.</summary>
        private static T Pick<T>(Control control, Func<T, bool> which) where T : class
        {
            // Scans every column view under control and returns the first view and row index whose
            // row is a T that matches.
            Func<Tuple<DevExpress.XtraGrid.Views.Base.ColumnView, int>> find = () =>
            {
                foreach (var view in All(control).OfType<DevExpress.XtraGrid.GridControl>().Select(g => g.MainView).OfType<DevExpress.XtraGrid.Views.Base.ColumnView>())
                {
                    for (int row = 0; row < view.RowCount; row++)
                        if (view.GetRow(row) is T && which((T)view.GetRow(row))) return Tuple.Create(view, row);
                }
                return null;
            };
            // Pump returns no value, so the search runs again after it to get the match or learn
            // that none came in time.
            Pump(() => find() != null);
            var found = find();
            if (found == null) throw new Xunit.Sdk.XunitException("no row of " + typeof(T).Name + " is shown");
            var shown = found.Item1;
            int handle = found.Item2;
            // Focused already, the row is left and focused again, as a click elsewhere and back does.
            if (shown.FocusedRowHandle == handle && shown.RowCount > 1) shown.FocusedRowHandle = handle == 0 ? 1 : 0;
            shown.FocusedRowHandle = handle;
            // Selection is cleared before selecting the row, so only this row stays selected for
            // buttons that act on the selection.
            shown.ClearSelection();
            shown.SelectRow(handle);
            // The row is read back from the view after focusing, as the screen now sees it.
            return (T)shown.GetRow(handle);
        }

        /// <summary>
        /// Clicks the named button under the control and answers the dialogs it opens (OK, Yes where
        /// asked, or through fill) until that many have come and gone; their texts.
        /// </summary>
        private static List<string> Click(Control control, string button, int dialogs = 2, Func<Form, bool> fill = null)
        {
            var seen = new List<string>();
            // Remembers each dialog answered, so a form whose closing is still pending at the next
            // tick is not counted or answered twice.
            var answered = new HashSet<Form>();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && f.IsHandleCreated && !answered.Contains(f)).ToList())
                {
                    answered.Add(form);
                    var text = form.Text + "|" + Texts(form);
                    seen.Add(text);
                    // When fill is given and returns true, it has dealt with the form itself;
                    // otherwise a dialog whose texts contain Yes gets Yes, and any other gets OK.
                    if (fill == null || !fill(form)) form.DialogResult = text.Contains("Yes") ? DialogResult.Yes : DialogResult.OK;
                }
            };
            timer.Start();
            try
            {
                // Only a visible button with that name counts, so a hidden one of the same name
                // elsewhere is skipped; a disabled one fails the test before the click.
                var target = (Button)All(control).Single(c => c.Name == button && c.Visible);
                Assert.True(target.Enabled, button + " is disabled");
                target.PerformClick();
                // Waits until at least that many dialogs have appeared and none is still open;
                // with the default of 2, a second dialog must show and close before this returns.
                Pump(() => seen.Count >= dialogs && !Application.OpenForms.Cast<Form>().Any(f => f.Modal && f.Visible));
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            // The seen texts become the failure message, so a missing dialog is reported together
            // with those that did appear.
            Assert.True(seen.Count >= dialogs, string.Join(" / ", seen));
            return seen;
        }

        /// <summary>Shows the deals of an instruction in the deal list of its kind (the host's instruction choice).</summary>
        private static void ChooseIns(Control screen, int insId)
        {
            // Item texts start with the instruction number and a space; the space keeps 12 from
            // matching an item for 120.
            var choice = All(screen).OfType<ComboBox>().First(c => c.Items.Cast<object>().Any(i => i.ToString().StartsWith(insId + " ")));
            // Setting SelectedItem changes the selection as a user's choice would, which loads
            // that instruction's deals.
            choice.SelectedItem = choice.Items.Cast<object>().First(i => i.ToString().StartsWith(insId + " "));
        }

        /// <summary>
        /// Needs seeded deals 12 and 13 still in their first status; the test rolls both back, so
        /// against the same store they cannot be picked again.
        /// </summary>
        [Fact]
        public void B8_BondAndRepoDealsAreRolledBackFromTheirDealLists()
        {
            // Deal 12: 500万 of 22国开05 bought by hand today for instruction 12.
            using (var main = Open("现券买卖成交"))
            {
                ChooseIns(main, 12);
                var deal = Pick<BondDealEntity>(main, d => d.DealConfirmNo == 12 && d.RollbackStatus == '0');
                Assert.Equal(500d, deal.DealAmount, 4);
                All(main).OfType<CheckBox>().Single(c => c.Name == "chkbackdate").Checked = true;
                Click(main, "btnRollBack");
                // RefreshCurrent reloads the open screen, and the new status is then waited for,
                // because the reload may take several message rounds.
                main.RefreshCurrent();
                Pump(() => Shown<BondDealEntity>(main).Any(d => d.DealConfirmNo == 12 && d.RollbackStatus == '1'));
                Assert.Contains(Shown<BondDealEntity>(main), d => d.DealConfirmNo == 12 && d.RollbackStatus == '1');
            }
            // Deal 13: an overnight 正回购 of 200万 at 2%, due back 200万 x (1 + 2% / 365).
            using (var main = Open("质押式回购成交"))
            {
                ChooseIns(main, 13);
                var deal = Pick<RepoDealEntity>(main, d => d.DealConfirmNo == 13 && d.RollbackStatus == '0');
                Assert.Equal(200d, deal.HgBalance, 4);
                // 2,000,000 × (1 + 0.02 / 365) = 2,000,109.589…, which is checked to two decimals.
                Assert.Equal(2000109.59, deal.DueSettleBalance, 2);
                // Checks the button's caption as well as its action on this screen.
                Assert.Equal("回溯", All(main).Single(c => c.Name == "btnRollBack").Text);
                All(main).OfType<CheckBox>().Single(c => c.Name == "chkbackdate").Checked = true;
                Click(main, "btnRollBack");
                main.RefreshCurrent();
                Pump(() => Shown<RepoDealEntity>(main).Any(d => d.DealConfirmNo == 13 && d.RollbackStatus == '1'));
                Assert.Contains(Shown<RepoDealEntity>(main), d => d.DealConfirmNo == 13 && d.RollbackStatus == '1');
            }
            // Both instructions are open again for the whole amount.
            Cache.BankInsStock.RefreshFromServer();
            Assert.Equal(500d, new BankInsEntity { CacheItem = Cache.BankIns.GetPK(12) }.UnDealAmount, 4);
            Assert.Equal(200d, new BankInsEntity { CacheItem = Cache.BankIns.GetPK(13) }.UnDealAmount, 4);
        }

        [Fact]
        public void B9_SwapInterestDueIsSettledAndRolledBackOnItsScreen()
        {
            // Swap 11 (3000万, paying 2.4% against FR007) has its first quarter (to 2026-12-15) due.
            using (var main = Open("利率互换兑息"))
            {
                var swap = Pick<IrsRateEntity>(main, s => s.DealNo == 11 && s.SettleStatus == '0');
                Assert.Equal(2.4, swap.FixRate, 4);
                // Traded on 2026-09-14, it was last settled on its start, 2026-09-15.
                Assert.Equal(new[] { 20260914, 20260915 }, new[] { swap.TradeDate, swap.SettleDate });
                // Checked to the cent against the value the screen shows before settling.
                Assert.Equal(179506.85, swap.IrsPayInterest, 2);
                Click(main, "btnRate");
                main.RefreshCurrent();
                Pick<IrsRateEntity>(main, s => s.DealNo == 11 && s.SettleStatus == '1');
                // Settling and then cancelling returns the swap to its first status, so the row is
                // left as it was found.
                Click(main, "btnCancel");
                main.RefreshCurrent();
                Pump(() => Shown<IrsRateEntity>(main).Any(s => s.DealNo == 11 && s.SettleStatus == '0'));
                Assert.Contains(Shown<IrsRateEntity>(main), s => s.DealNo == 11 && s.SettleStatus == '0');
            }
        }

        [Fact]
        public void B10_SwapReversalIsSubmittedExecutedAndRolledBackOnItsScreen()
        {
            using (var main = Open("利率互换冲销"))
            {
                // The current notional is read from the grid, so the check after execution does
                // not depend on how much earlier steps reversed.
                double notional = Pick<IrsReverseEntity>(main, s => s.DealNo == 11 && s.ContraStatus == '0').NotionalPrincipalBalance;
                Click(main, "btnSubmit");
                main.RefreshCurrent();
                Pick<IrsReverseEntity>(main, s => s.DealNo == 11 && s.ContraStatus == '5');
                // 1000万 of it reversed with the first counterparty listed, under contract CT-B10.
                Click(main, "btnExecute", 2, form =>
                {
                    // Returning false leaves the dialog to Click's default OK or Yes answer.
                    if (!(form is IrsReverseExecuteConfirmDialog)) return false;
                    ((O.BizControl.BaseControl.OLabelNumericUpDown)All(form).Single(c => c.Name == "lnumContraAmont")).Value = 1000;
                    ((O.FixBizCommon.OTradeRival)All(form).Single(c => c.Name == "oTradeRival")).SelectedIndex = 0;
                    ((O.BizControl.BaseControl.OLabelTextBox)All(form).Single(c => c.Name == "ltxtContraPactNo")).Value = "CT-B10";
                    ((Button)All(form).Single(c => c.Name == "btnConfirm")).PerformClick();
                    // Returning true keeps Click from also setting a DialogResult on this form.
                    return true;
                });
                main.RefreshCurrent();
                // After executing 1000, the row is back in its first status with the notional
                // lower by exactly that amount, compared within 1e-6.
                Pick<IrsReverseEntity>(main, s => s.DealNo == 11 && s.ContraStatus == '0' && Math.Abs(s.NotionalPrincipalBalance - (notional - 1000)) < 1e-6);

                // Submitted again and rolled back: no reversal under way.
                Click(main, "btnSubmit");
                main.RefreshCurrent();
                Pick<IrsReverseEntity>(main, s => s.DealNo == 11 && s.ContraStatus == '5');
                Click(main, "btnRollBack");
                main.RefreshCurrent();
                Pump(() => Shown<IrsReverseEntity>(main).Any(s => s.DealNo == 11 && s.ContraStatus == '0'));
                Assert.Contains(Shown<IrsReverseEntity>(main), s => s.DealNo == 11 && s.ContraStatus == '0');

                // Its cash flows' recalculation asks with the original notional beside the current one.
                Open(main, "利率互换现金流");
                Pick<IrsCashFlowTransitEntity>(main, s => s.DealNo == 11);
                IrsCashFlowViewModel asked = null;
                // Only one dialog is expected; its data is captured and it is then cancelled.
                Click(main, "btnReCalc", 1, form =>
                {
                    if (!(form is ConfirmDialog<IrsCashFlowViewModel>)) return false;
                    asked = ((ConfirmDialog<IrsCashFlowViewModel>)form).Data.Single();
                    form.DialogResult = DialogResult.Cancel;
                    return true;
                });
                // 3000 is the notional the swap started with; the current one is 1000 less after
                // the reversal above.
                Assert.Equal(new[] { 3000d, notional - 1000 }, new[] { asked.RsNotionalPrincipalBalance, asked.CurrentNotionPrincipalBalance });
            }
        }

        [Fact]
        public void B11_SwapCashFlowsAreRecalculatedAndListedOnTheirScreen()
        {
            // Swap 3 (5000万 from 2026-12-16 for a year, both legs quarterly) has no cash flows yet.
            using (var main = Open("利率互换现金流"))
            {
                Pick<IrsCashFlowTransitEntity>(main, s => s.DealNo == 3);
                // Its term and benchmark (paying fixed against FR007) by name.
                var grid = All(main).OfType<DataGridView>().First(g => g.Columns.Cast<DataGridViewColumn>().Any(c => c.HeaderText == "期限"));
                Func<string, int> column = header => grid.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == header).Index;
                // The row is matched on the formatted text of its 成交编号 cell.
                var row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column("成交编号")].FormattedValue) == "3");
                Assert.Equal(new[] { "1年", "FR007" }, new[] { "期限", "互换基准" }.Select(h => Convert.ToString(row.Cells[column(h)].FormattedValue)));
                Click(main, "btnReCalc");
                main.RefreshCurrent();
                // Quarterly legs over one year give four settlement rows; the pump waits for
                // exactly four of this deal.
                Pump(() => Shown<IrsCashFlowEntity>(main).Count(f => f.DealNo == 3) == 4);
                var flows = Shown<IrsCashFlowEntity>(main).Where(f => f.DealNo == 3).ToList();
                Assert.Equal(4, flows.Count);
                Assert.Equal(20271216, flows.Max(f => f.SettleDate));
                // Every flow must have positive forecast amounts on both its pay side and its
                // charge side.
                Assert.All(flows, f => Assert.True(f.PayForcastBalance > 0 && f.ChargeForcastBalance > 0));
            }
        }

        [Fact]
        public void B12_DownstreamDealIsMatchedByHandOnItsScreenAndTheMatchRolledBack()
        {
            // The CFETS deal CBT20261215000201 sells 500万 of 21国开10 for 稳健一号; instruction 4 is that sale.
            using (var main = Open("下行手工匹配"))
            {
                // The deal and instruction 4 are both picked before btnHandMatch, so the match
                // acts on the selected pair.
                Pick<BankDownSelfDealEntity>(main, d => d.DealConfirmNo == "CBT20261215000201" && d.OpertateStatus == '0');
                Pick<BankDownInsEntity>(main, i => i.InsId == 4);
                Click(main, "btnHandMatch");
                // Pick waits for the changed status, which serves as the wait for the match to
                // finish.
                Pick<BankDownSelfDealEntity>(main, d => d.DealConfirmNo == "CBT20261215000201" && d.OpertateStatus == '1');

                // The sale shows in the unit's holdings on 刷新 (B15), as the store holds it.
                Open(main, "现券买卖指令");
                main.RefreshCurrent();
                // The expected holding is read straight from the server store, summed over every
                // position row of combination 1 and that code.
                var store = ((T2Server.TradingServer)HSUCF.Core.UcfContext.T2.Server).Store.Tables["fix_positions"];
                // Dividing by 10000 gives the screen's unit; for example, 5,000,000 in the store
                // shows as 500.
                double held = store.Select("combi_id = 1 AND report_code = '210210'").Sum(p => (double)p["current_amount"]);
                Pump(() => Shown<BondPositionEntity>(main).Any(p => p.CacheItem.ReportCode == "210210" && Math.Abs(p.PositionAmount - held / 10000) < 1e-6));
                Assert.Contains(Shown<BondPositionEntity>(main), p => p.CacheItem.ReportCode == "210210" && Math.Abs(p.PositionAmount - held / 10000) < 1e-6);

                Open(main, "下行手工匹配");
                Pick<BankDownSelfDealEntity>(main, d => d.DealConfirmNo == "CBT20261215000201" && d.OpertateStatus == '1');
                // Undoing the match must return the deal to its first status.
                Click(main, "btnRollbackMatch");
                Pump(() => Shown<BankDownSelfDealEntity>(main).Any(d => d.DealConfirmNo == "CBT20261215000201" && d.OpertateStatus == '0'));
                Assert.Contains(Shown<BankDownSelfDealEntity>(main), d => d.DealConfirmNo == "CBT20261215000201" && d.OpertateStatus == '0');
            }
        }

        [Fact]
        public void B15_HoldingsAndPledgesAreShownInTheirUnits()
        {
            // Holdings in 万 of face, as the store holds them in yuan.
            var store = ((T2Server.TradingServer)HSUCF.Core.UcfContext.T2.Server).Store.Tables["fix_positions"];
            // Summed over all rows for the code, so the screen's figure must be the total, shown
            // in 万 to four decimals.
            double held = store.Select("combi_id = 1 AND report_code = '200205'").Sum(p => (double)p["current_amount"]);
            using (var main = Open("现券买卖指令"))
                Assert.Equal(held / 10000, Pick<BondPositionEntity>(main, p => p.CacheItem.ReportCode == "200205").PositionAmount, 4);

            // In 全部成交 the pledged repo (deal 2) shows its pledged bonds, 500万 of 21国开10; a bond deal none.
            using (var main = Open("全部成交"))
            {
                Pick<BankAllDealEntity>(main, d => d.DealConfirmNo == 2);
                // The pledge rows load after the row is picked, so the pump waits for them before
                // the panel is checked.
                Pump(() => Shown<TradePledgeModel>(main).Any());
                Assert.True(All(main).Single(c => c.Name == "pnlPledge").Visible);
                Assert.Equal(500d, Shown<TradePledgeModel>(main).Single().MortgageNumber, 4);
                // Picking deal 1 afterwards must hide the pledge panel again.
                Pick<BankAllDealEntity>(main, d => d.DealConfirmNo == 1);
                Assert.False(All(main).Single(c => c.Name == "pnlPledge").Visible);
            }
        }

        [Fact]
        public void B6_ARepoInstructionsDirectionIsNamedAsTheCodeItsOrderSends()
        {
            // A pledged 正回购 goes out as RepoOrderPanel sends it (EntrustDirection.Buy: 1 买入; 3/4 are the bond buy and
            // sell), as the seeded repo instruction 2 has it; the hub names it through dictionary 610403 (as its grid does).
            Cache.BankIns.RefreshFromServer();
            Cache.BankInsStock.RefreshFromServer();
            var ins = new BankInsEntity { CacheItem = Cache.BankIns.GetPK(2) };
            Assert.Equal(new[] { (int)BarTradeTypeEnumPub.REPO, (int)EntrustDirection.Buy }, new[] { ins.InsDisplayType, ins.EntrustDirectID });
            // RepoConvertToDataSet builds the row the confirmation panel shows; its direction
            // column is checked against the literal name and against the dictionary entry for the
            // ID.
            var shown = BankConfirmInsPanel.RepoConvertToDataSet(ins).Tables[DataSource.TableName_Data].Rows[0][DataSource.ColName_EntrustDirecition];
            Assert.Equal("买入", shown);
            Assert.Equal(Cache.EntrustDirectionDefine.GetPK(ins.EntrustDirectID, false).EntrustDirectionName, shown);
        }

        [Fact]
        public void B7_B8_BondDealIsConfirmedAgainstItsInstructionAndRolledBack()
        {
            // 100 of 200205 at 100.2; the steps below confirm 40 and then try 80.
            var ins = PlaceBond("200205", 1, 100, 100.2);

            var confirmed = ConfirmBond(ins, 40, "CBT-B7-1");
            Assert.Equal(0, confirmed.ErrorNo);
            var deal = Cache.BankDealConfirm.GetPK(confirmed.ConfirmNo);
            Assert.False(deal.IsNull());
            Cache.BankInsStock.RefreshFromServer();
            var entity = new BankInsEntity { CacheItem = Cache.BankIns.GetPK(ins.InsId) };
            // 100 − 40 leaves 60 open.
            Assert.Equal(60d, entity.UnDealAmount, 4);

            // More than is left of the instruction is refused.
            var tooMuch = ConfirmBondFails(ins, 80);
            Assert.Contains("超过指令未成交数量", tooMuch.Message);

            var view = new DealView { InsId = ins.InsId };
            // Rolling back the 40 must return the instruction to its full 100 open.
            new BankDealPresenter(view).AsyncRollBack(new List<int> { confirmed.ConfirmNo });
            Pump(() => view.Results != null || view.Error != null);
            Assert.Null(view.Error);
            Assert.Equal(0, view.Results.Single().ErrorNo);
            // The deal cache is refreshed before RollbackStatus is read from it.
            Cache.BankDealConfirm.RefreshFromServer();
            Assert.Equal(BankRollbackType.HaveRollback, Cache.BankDealConfirm.GetPK(confirmed.ConfirmNo).RollbackStatus);
            Cache.BankInsStock.RefreshFromServer();
            Assert.Equal(100d, new BankInsEntity { CacheItem = Cache.BankIns.GetPK(ins.InsId) }.UnDealAmount, 4);
        }

        [Fact]
        public void B8_RefreshOnTheAllDealsScreenDropsADealRolledBackElsewhere()
        {
            // The full 100 is confirmed, so the deal exists before the screen opens.
            var deal = ConfirmBond(PlaceBond("200205", 1, 100, 100.2), 100, "CBT-F5");
            using (var main = new O.Client.MainForm())
            {
                main.Show();
                main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(m => m.Text == "银行间")
                    .DropDownItems.OfType<ToolStripItem>().Single(m => m.Text == "全部成交").PerformClick();
                // listed rereads the grids on every call, so it can be pumped both for the deal
                // appearing and for it disappearing.
                Func<bool> listed = () => All(main).OfType<DevExpress.XtraGrid.GridControl>()
                    .Any(g => (g.DataSource as System.Collections.IEnumerable ?? new object[0]).OfType<BankAllDealEntity>().Any(d => d.DealConfirmNo == deal.ConfirmNo));
                Pump(listed);
                Assert.True(listed());

                // Rolled back from a deal list of its own kind (another tab): 刷新(F5) here shows it gone.
                var view = new DealView();
                new BankDealPresenter(view).AsyncRollBack(new List<int> { deal.ConfirmNo });
                Pump(() => view.Results != null || view.Error != null);
                Assert.Equal(0, view.Results.Single().ErrorNo);
                // The refresh is what should drop the rolled-back deal from this screen's list.
                main.RefreshCurrent();
                Pump(() => !listed());
                Assert.False(listed());
            }
        }

        [Fact]
        public void B2_B3_TheRepoOrdersCounterpartyListsShowTheCounterpartiesNames()
        {
            using (var main = new O.Client.MainForm())
            {
                main.Show();
                foreach (var screen in new[] { "质押式回购指令", "买断式回购指令" })
                {
                    main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(m => m.Text == "银行间")
                        .DropDownItems.OfType<ToolStripItem>().Single(m => m.Text == screen).PerformClick();
                    // Each menu click selects a tab in the main window's single TabControl; the
                    // counterparty list is the ComboBox inside that tab's OTradeRival.
                    var tab = main.Controls.OfType<TabControl>().Single().SelectedTab;
                    var rivals = All(tab).OfType<OTradeRival>().Single().Controls.OfType<ComboBox>().Single();
                    // An item must carry both the code B001 and its counterparty's name.
                    Assert.Contains(rivals.Items.Cast<object>(), i => i.ToString().Contains("B001") && i.ToString().Contains("国家开发银行"));
                }
            }
        }

        [Fact]
        public void B7_AMatchLegThatBreaksSeveralRulesIsConfirmedWithEachRuleOnThatLeg()
        {
            // Three warnings on a match deal priced above 100.45: the leg at 100.5 breaks all three, the one at 100.2 none.
            var rules = ((T2Server.TradingServer)HSUCF.Core.UcfContext.T2.Server).Store.Tables["fix_risk_rules"];
            // Three copies of the first rule row; ItemArray copies every column, and id, kind,
            // target and threshold are then overwritten.
            var added = new[] { 91, 92, 93 }.Select(id =>
            {
                var rule = rules.Rows.Add(rules.Rows[0].ItemArray);
                rule["rule_id"] = id;
                rule["ins_kind"] = "4";
                rule["target"] = "ins_price";
                rule["set_value"] = 100.45;
                return rule;
            }).ToList();
            try
            {
                var view = new MatchView();
                new MatchConfirmPresenter(view).MatchConfirm(new List<MatchConfirmIn>
                {
                    MatchLeg(PlaceBond("200205", 1, 100, 100.2), 100.2), MatchLeg(PlaceBond("200205", 1, 100, 100.5), 100.5)
                });
                Pump(() => view.Results != null || view.Error != null);
                Assert.Null(view.Error);
                // The 100.2 leg is below the 100.45 threshold, so all three rules must name the
                // 100.5 leg's price.
                Assert.Equal(new[] { 100.5, 100.5, 100.5 }, view.Rules.Select(r => r.EntrustPrice));
                // Every leg still confirms, since MatchView accepts the warnings.
                Assert.All(view.Results, r => Assert.Equal(0, r.ErrorNo));
            }
            finally
            {
                // Removing the added rows and accepting the changes restores the rule table for
                // later tests in the collection.
                foreach (var rule in added) rules.Rows.Remove(rule);
                rules.AcceptChanges();
            }
        }

        /// <summary>
        /// Same order as ConfirmBond, but it expects the view's error; a result, or a timeout,
        /// fails the assertion.
        /// </summary>
        private static Exception ConfirmBondFails(BankInsResult ins, long faceWan)
        {
            var order = BondOrder("200205", 1, faceWan, 100.2);
            order.InsId = ins.InsId;
            order.InsStockId = 1;
            // A deal number different from the first confirmation's.
            order.OutDealNo = "CBT-B7-2";
            var view = new ConfirmView();
            new BondConfirmPresenter(view).BondConfirm(order);
            Pump(() => view.Result != null || view.Error != null);
            Assert.NotNull(view.Error);
            return view.Error;
        }

        private class ContactView : IBankBaseView
        {
            /// <summary>
            /// Counts completed calls, so a test can wait for the nth one.
            /// </summary>
            public int Done;
            public Exception Error;

            public void FailHandle(Exception e) { Error = e; }
            public void AsyncDone() { Done++; }
        }

        [Fact]
        public void B13_CounterpartyContactIsAddedChangedAndDeleted()
        {
            var view = new ContactView();
            var presenter = new BankCommonPresenter(view);
            presenter.AsyncAddRivalTrader(view, new LinkInfoRecord { RivalCode = "B003", LinkManName = "陈经理", Phone = "0755-1", FaxNo = "", Email = "", Address = "" });
            // Each step waits for Done to reach its own count, so the add, change and delete run
            // strictly one after another.
            Pump(() => view.Done == 1 || view.Error != null);
            Assert.Null(view.Error);
            // The new contact is found in the cache by code and name, and its ContactId is then
            // used for the change and the delete.
            var added = Cache.TradeRivalLinkman.Find(l => l.RivalCode == "B003" && l.Linkman == "陈经理");
            Assert.NotNull(added);

            presenter.AsyncModifyRivalTrader(view, new LinkInfoRecord { RivalCode = "B003", ContactId = added.ContactId, LinkManName = "陈经理", Phone = "0755-2", FaxNo = "", Email = "", Address = "" });
            Pump(() => view.Done == 2 || view.Error != null);
            Assert.Equal("0755-2", Cache.TradeRivalLinkman.GetPK(added.ContactId).PhoneNo);

            presenter.AsyncDeleteRivalTrader(view, new RivalTraderEntity(Cache.TradeRivalLinkman.GetPK(added.ContactId)));
            Pump(() => view.Done == 3 || view.Error != null);
            Assert.Null(view.Error);
            // After the delete, GetPK returns a null record for that id.
            Assert.True(Cache.TradeRivalLinkman.GetPK(added.ContactId).IsNull());
        }

        [Fact]
        public void B14_PricingAndCalendarHelpersAnswerFromTheServer()
        {
            // 22国开05: 3.00% a year from 2022-04-15; on 2026-12-16, 245 days of the coupon year have run.
            var interest = BankCommonPresenter.GetAssureInterest(null, "220205", 5, 20261216);
            // 3.0 × 245 / 365 ≈ 2.0137, which is compared to two decimals.
            Assert.Equal(3.0 * 245 / 365, interest, 2);
            // The panels pass and read yields as fractions (MatchOrderPanel divides by 100).
            var full = BankCommonPresenter.CalcFullPrice("220205", 5, 20261216, 0.022, '1');
            // The full price must exceed 100 plus the accrued interest, so at a 2.2% yield the
            // bond's clean price is above 100.
            Assert.True(full > 100 + interest, "full " + full + " interest " + interest);
            // Feeding that full price back through CalcYield must return 0.022 to five decimals,
            // so the two calls undo each other.
            Assert.Equal(0.022, BankCommonPresenter.CalcYield("220205", 5, 20261216, full, '1'), 5);
            Assert.True(new DataBaseService().GetMsMaturity("220205", 5) > 0);
            // 2026-12-18 is a Friday: the next trade day is Monday the 21st.
            Assert.Equal(20261221, BankCommonPresenter.GetNextTradeDate(20261218, 1));
        }
    }
}
