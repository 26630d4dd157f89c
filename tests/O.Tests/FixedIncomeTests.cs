/*
 * Drives the fixed income trading screen the way a trader would, inside the shared client context.
 * Each screen test opens FixedIncomeView in a window and waits for its instruction list. It then
 * focuses rows, presses buttons and answers the dialogs that follow from timers, and checks the
 * results against the deal and entrust caches, reloaded from the server on every read. Helpers
 * reach the view's non-public controls through reflection, and Pump runs the message loop until a
 * condition holds. Confirm and RollBack are used in pairs, so each deal a test makes is rolled
 * back and later tests find the data as before. A few tests call a presenter or a service
 * directly, without a window.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Preview;
using O.BizCommon.EquityCache;
using O.BizControl.BaseControl;
using O.BizControl.GridControls;
using O.Common.GlobalContext;
using O.Menu.Trade.FixedIncome;
using Xunit;

namespace O.Tests
{
    /// <summary>013 fixed income trading: X1-X11 of JOBS.md on FixedIncomeView as the trader uses it, on the stand-in's P013 instructions.</summary>
    [Collection("client")]
    public class FixedIncomeTests
    {
        /// <summary>
        /// Resolved from GContext on every access, so it reads the cache set up by the client
        /// startup in the fixture.
        /// </summary>
        private static IClientCacheReader Cache { get { return GContext.Get<IClientCacheReader>(); } }

        [Fact]
        public void X1_TheTradersInstructionsAreListedAndOneIsMarkedNotNew()
        {
            // Enumerable.Range(6001, 8) gives 6001 to 6008, the same eight rows that Screen waits
            // for before the test runs.
            Screen(combine =>
            {
                var panel = Get<FixedIncomeInsPanel2>(combine, "insPanel");
                var rows = Rows<FixedIncomeInsEntity>(Get<OGridView>(panel, "gvIns"));
                Assert.Equal(Enumerable.Range(6001, 8), rows.Select(r => r.InsId).OrderBy(i => i));
                Focus(combine, 6002);
                // The menu item acts on the focused row, so Focus must come first.
                Get<ToolStripMenuItem>(panel, "setFixedNewInsItem").PerformClick();
                // Each check reloads the instruction cache from the server; otherwise it would
                // keep showing the flag read before the click.
                Pump(() => { Cache.EquityIns.RefreshFromServer(); return Cache.EquityIns.Find(i => i.InsId == 6002).NewinsFlag == '0'; });
            });
        }

        [Fact]
        public void X2_X9_ABondBuyIsConfirmedAndRolledBackFromTheDealList()
        {
            Screen(combine =>
            {
                var deal = Confirm(combine, 6001);
                // The values are boxed into object arrays, so each expected literal must have the
                // same type as its property: 50000d is a double, and the others are int.
                Assert.Equal(new object[] { 6001, 3, 50000d, 101.2, 27 }, new object[] { deal.InsId, deal.EntrustDirection, deal.DealAmount, deal.DealPrice, deal.TradeInterfaceType });
                RollBack(combine, deal);
            });
        }

        [Fact]
        public void X2_ABondOfAnotherMarketIsYieldedInItsOwnMarket()
        {
            // 18中票01 is on market 2 only; its order form works out the yield there: at 100 net (102.8367 full with 334
            // days of the 3.10 coupon accrued) and 31 days to maturity, 3.0146%.
            using (var form = new FixedInsNormalOrder())
            {
                // The form is filled directly, without the instruction list; MarketNo 2 is the
                // market the comment above names for this bond.
                form.SetOrderPanel(new O.BizControl.Fixed.OrderFormEventArgs { InsId = 6001, FundId = 2, AssetId = 21, CombiId = 211, StockCode = "101801", MarketNo = 2, EntrustDirectID = 3, InsPrice = 100, InsRemainNum = 10000 });
                // The yield is rounded to four places before comparing, so 3.0146 matches any
                // value between 3.01455 and 3.01465.
                Assert.Equal(3.0146m, Math.Round(Get<OLabelNumericUpDown>(Get<FixedIncomeOrderPanel>(form, "fixedIncomeOrderPanel1"), "nudYield").Value, 4));
            }
        }

        [Fact]
        public void X3_X9_ARepoFirstLegIsConfirmedAndRolledBack()
        {
            Screen(combine =>
            {
                var deal = Confirm(combine, 6003);
                Assert.Equal(new[] { 6003, 107 }, Ins(deal));
                Assert.Equal(1000000, deal.DealBalance);
                RollBack(combine, deal);
            });
        }

        [Fact]
        public void X4_ARepoIsRolledOver()
        {
            Screen(combine =>
            {
                // The form counts the new term's interest at the rate it sends (the instruction's 2.4 on 1,000,000 for the 7 days
                // to 2026-12-22: 460.27, due 1,000,460.27 as the instruction says), not at the continued repo's 2.35.
                decimal interest = 0, due = 0;
                // Polls every 20 ms while Confirm pumps messages, keeping the last values read
                // before the rollover form closes.
                using (var watch = new Timer { Interval = 20 })
                {
                    watch.Tick += (s, e) =>
                    {
                        // Only a visible rollover form is read; before it opens, and after it
                        // hides, the tick changes nothing.
                        var form = Application.OpenForms.OfType<FixedInsContinueOrder>().FirstOrDefault(f => f.Visible);
                        if (form == null) return;
                        interest = Get<OLabelNumericUpDown>(form, "txtRepoInterest").Value;
                        due = Get<OLabelNumericUpDown>(form, "txtEndBalance").Value;
                    };
                    watch.Start();
                    // The timer is disposed only after Confirm returns, so it has been polling for
                    // the whole life of the form.
                    Assert.Equal(new[] { 6004, 109 }, Ins(Confirm(combine, 6004)));
                }
                // The comparison runs after the form has closed, on the last values the timer
                // captured.
                Assert.Equal(new[] { 460.27m, 1000460.27m }, new[] { interest, due });
            });
        }

        [Fact]
        public void X5_ARepoIsBoughtBackAndItsContractTakesNoOtherEndingUntilTheBuyBackIsRolledBack()
        {
            Screen(combine =>
            {
                var buyBack = Confirm(combine, 6005);
                Assert.Equal(new[] { 6005, 113 }, Ins(buyBack));
                // XY0001 is ended: its release is refused (the result window shows the server's error, no deal is stored).
                int deals = Deals().Count;
                // The order form and the result window both count as dialogs seen, so the release
                // has finished once two have appeared and closed.
                Answering(() => Order(combine, 6006), n => n >= 2);
                // The unchanged deal count shows that the refused release stored nothing.
                Assert.Equal(deals, Deals().Count);
                RollBack(combine, buyBack);
                // The release is done only after the buy-back is rolled back, and is then rolled
                // back as well so the contract stays as the other tests expect.
                RollBack(combine, Confirm(combine, 6006));
            });
        }

        [Fact]
        public void X6_APledgeIsReleased()
        {
            Screen(combine =>
            {
                var deal = Confirm(combine, 6006);
                Assert.Equal(new[] { 6006, 111 }, Ins(deal));
                RollBack(combine, deal);
            });
        }

        [Fact]
        public void X7_ARepoIsSettledAtExpiry()
        {
            // A 到期购回 instruction becomes an expiry order (101), recorded against the repo without its instruction (the service sends none).
            Screen(combine =>
            {
                var deal = Confirm(combine, 6007);
                Assert.Equal(new[] { 0, 101 }, Ins(deal));
                // No instruction's deal list shows it: rolled back through the service that 成交回溯 calls, so XY0001 stays open for the other tests.
                Assert.Equal(0, new Service().BackDateForRepo(deal.RealdealSerialNo).ErrorNo);
            });
        }

        [Fact]
        public void X8_X9_ABondToStockConversionIsOrderedAndWithdrawnFromTheEntrustList()
        {
            Screen(combine =>
            {
                // DefaultIfEmpty gives 0 when there are no entrusts, so every new serial counts as
                // greater.
                int before = Entrusts().Select(e => e.EntrustSerialNo).DefaultIfEmpty().Max();
                // The entrust list is read once per check; the order is done once a serial above
                // the earlier maximum appears.
                Answering(() => Order(combine, 6008), n => Entrusts().Any(e => e.EntrustSerialNo > before));
                var entrust = Entrusts().Single(e => e.EntrustSerialNo > before);
                Assert.Equal(new object[] { 6008, 10, 2000d, 27 }, new object[] { entrust.InsId, entrust.EntrustDirection, entrust.EntrustAmount, entrust.TradeInterfaceType });

                // The entrust tab is selected so that its panel loads the grid rows searched
                // below.
                Get<ODevTabControl>(combine, "tabDetail").SelectedTabPage = Get<DevExpress.XtraTab.XtraTabPage>(combine, "tpEntrust");
                var panel = Get<FixedIncomeEntrustPanel>(combine, "entrustPanel");
                var grid = Get<OGridView>(panel, "gvEntrust");
                Pump(() => Rows<FixedEntrustEntity>(grid).Any(e => e.EntrustNo == entrust.EntrustSerialNo));
                Pick<FixedEntrustEntity>(grid, e => e.EntrustNo == entrust.EntrustSerialNo);
                // The cancel is done once the question and the result dialogs (two seen) have
                // closed and the cached entrust has status '5'.
                Answering(Get<Button>(panel, "btnCancel").PerformClick, n => n == 2 && Entrusts().Single(e => e.EntrustSerialNo == entrust.EntrustSerialNo).EntrustStatus == '5');
                // The grid refreshes on its own, so the test waits for the row's status name to
                // change.
                Pump(() => Rows<FixedEntrustEntity>(grid).Any(e => e.EntrustNo == entrust.EntrustSerialNo && e.EntrustStatusName == "已撤"));
            });
        }

        [Fact]
        public void X10_TheAgreementIsPrintedFromTheChosenTemplate()
        {
            var template = Path.Combine(Path.GetDirectoryName(typeof(FixedIncomeTests).Assembly.Location), "Templates", "FixedIncome", "AgreementTemplate.rtf");
            // A settings file that can't be read, met at start, is not overwritten when a template is chosen.
            var settings = Path.Combine(GContext.Get<IAppPath>().ConfigPath, "TemplatePathConfig.cfg");
            // Clears the static cached list so that the next GetTemplatePath reads the settings
            // file again instead of using a list from earlier tests.
            typeof(TemplatePathConfig).GetField("lstTemplatePath", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
            // An unclosed root element cannot be parsed, which gives the unreadable file the
            // comment above describes.
            File.WriteAllText(settings, "<ArrayOfTemplatePathConfig>");
            TemplatePathConfig.GetTemplatePath("2", "211", "3", "T3001");
            TemplatePathConfig.Update(new TemplatePathConfig { FundId = "2", CombiId = "211", EntDirectionId = "3", RivalNo = "T3001", TemplatePath = template });
            Assert.Equal("<ArrayOfTemplatePathConfig>", File.ReadAllText(settings));
            // With the file deleted, the same read and update start from nothing, so the update
            // writes the chosen template for this fund, combination, direction and counterparty.
            File.Delete(settings);
            TemplatePathConfig.GetTemplatePath("2", "211", "3", "T3001");
            TemplatePathConfig.Update(new TemplatePathConfig { FundId = "2", CombiId = "211", EntDirectionId = "3", RivalNo = "T3001", TemplatePath = template });
            Screen(combine =>
            {
                Focus(combine, 6001);
                // The instruction panel's btnCancel leads to the agreement preview; the wait ends
                // once a print preview is open, and Answering leaves that preview open.
                Answering(Get<Button>(Get<FixedIncomeInsPanel2>(combine, "insPanel"), "btnCancel").PerformClick,
                    n => Application.OpenForms.OfType<PrintPreviewFormEx>().Any());
                // Single requires exactly one printed page.
                var page = PrintTests.FaxedPages(out _).Single();
                Assert.Contains("证券代码：019740", page);
                Assert.Contains("成交数量（张）：50000", page);
                Assert.Contains("对手席位：26755", page);
            });
        }

        [Fact]
        public void X11_TheStripShowsTheChosenInstructionsHoldingAndCash()
        {
            Screen(combine =>
            {
                Focus(combine, 6002);
                var strip = Get<FixedIncomeShow>(combine, "fixedIncomeShow1");
                // The strip fills in after the focus changes, so the test waits for the holding
                // label first.
                Pump(() => Get<OLabelTextBox>(strip, "lblCurrentAmount").Value == "80,000张");
                // The holding less what repos pledge (12,000 under XY0001 until a test's buy-back frees it), and the cash the repo legs left.
                Assert.Equal(Cache.SpotPosition.Get2(21, "019740", 1).Single().EnableAmount.ToString("n0") + "张", Get<OLabelTextBox>(strip, "lblSellAmount").Value);
                // Contains is used because the label shows more than the bare formatted number.
                Assert.Contains(Cache.ShszTradeAvail.GetPK(2, 21, false).T1CashAvailableValue.ToString("n0"), Get<OLabelTextBox>(strip, "lblUsedAmount").Value);
            });
        }

        [Fact]
        public void X11_ABondBuyAtFullPriceAndARepoFirstLegMoveTheStripAndTheirRollbacksMoveItBack()
        {
            Screen(combine =>
            {
                var strip = Get<FixedIncomeShow>(combine, "fixedIncomeShow1");
                // Reads a strip label's text on each call, so every use sees the current value.
                Func<string, string> shown = label => Get<OLabelTextBox>(strip, label).Value;
                // 刷新 (F5) until the list shows the instruction undealt (another test may have dealt and rolled it back).
                Refresh(combine, 6001, 0);
                // The cash and sellable amount as the other tests' repo legs left them.
                double cash = Cache.ShszTradeAvail.GetPK(2, 21, false).T1CashAvailableValue;
                // Read after the refresh, so it is the baseline that the repo leg changes and its
                // rollback restores.
                string sellable = shown("lblSellAmount");
                var deal = Confirm(combine, 6001);
                // The list must show 50,000 dealt before the strip is read; 80,000 held plus
                // 50,000 gives the 130,000 awaited next.
                Refresh(combine, 6001, 50000);
                Pump(() => shown("lblCurrentAmount") == "130,000张");
                // 50,000 at 101.2 with 193 days of the 2.11 coupon accrued (1.115699): 5,115,784.93, as the confirm box shows.
                Assert.Contains((cash - 5115784.93).ToString("n0"), shown("lblUsedAmount"));
                // The cost includes the accrued interest: (80,000 × 101 + 5,115,784.93) / 130,000
                // = 101.506.
                Assert.Equal("101.506元", shown("lblCostPrice"));

                // After the rollback the holding, cash and cost go back to their values before the
                // buy.
                RollBack(combine, deal);
                Refresh(combine, 6001, 0);
                Pump(() => shown("lblCurrentAmount") == "80,000张");
                Assert.Contains(cash.ToString("n0"), shown("lblUsedAmount"));
                Assert.Equal("101.000元", shown("lblCostPrice"));

                // A 正回购 first leg brings its 1,000,000 in and pledges 12,000 of the bond; its rollback puts both back.
                var repo = Confirm(combine, 6003);
                Refresh(combine, 6001, 0);
                Assert.Contains((cash + 1000000).ToString("n0"), shown("lblUsedAmount"));
                // NumberStyles.Number accepts the thousands separators of the "n0" text; for
                // example, a shown "68,000张" becomes 68000, and 56,000张 is expected.
                Assert.Equal((double.Parse(sellable.TrimEnd('张'), System.Globalization.NumberStyles.Number) - 12000).ToString("n0") + "张", shown("lblSellAmount"));
                RollBack(combine, repo);
                Refresh(combine, 6001, 0);
                Assert.Contains(cash.ToString("n0"), shown("lblUsedAmount"));
                Assert.Equal(sellable, shown("lblSellAmount"));
            });
        }

        [Fact]
        public void OnlyTheTradersAgreementInstructionsAwaitingDealAreListed()
        {
            // InsView does nothing, so only the presenter's matching rule is tested here.
            IFixedIncomeInsPresenter presenter = new FixedIncomeInsPresenter(new InsView());
            Func<int, int, string, char, bool> listed = (trader, type, markets, status) => presenter.IsValueMatch(
                new EquityInsCache { TradeOperator = trader, InsDisplayType = type, MarketNoList = markets, InsStatus = status });
            // Each false case below changes one field of this first true case (trader, display
            // type, market list or status), so each assertion tests one condition.
            Assert.True(listed(1001, 10, "1,31", '3'));
            // The market list "33" and status '7' are also listed.
            Assert.True(listed(1001, 10, "33", '7'));
            Assert.False(listed(1002, 10, "1,31", '3'));
            Assert.False(listed(1001, 1, "1,31", '3'));
            Assert.False(listed(1001, 10, "1,2", '3'));
            Assert.False(listed(1001, 10, "1,31", '4'));
        }

        [Fact]
        public void ARepoTermEndingOnAWeekendSettlesOnTheNextTradeDay()
        {
            var service = new FixedInsFirstOrderService();
            // 20261219 moves forward to 20261221; a date that is already a trade day, such as
            // 20261215, comes back unchanged.
            Assert.Equal(20261221, service.GetNextTradeDate(20261219, 0));
            Assert.Equal(20261215, service.GetNextTradeDate(20261215, 0));
        }

        [Fact]
        public void ASaleBeyondTheHoldingIsRefusedWhileAvailabilityIsChecked()
        {
            // 900,000 to sell is more than the holding, which is 80,000 in the strip tests.
            var order = new OrderIn { InsId = 6002, InsStockId = 1, FundId = "2", AssetId = "21", CombiId = "211", MarketNo = 1, StockCode = "019740", EntrustDirectID = 4, InsPrice = 101.5, InsRemainNum = 900000 };
            var result = new Service().Order(order, '1');
            // The refusal comes back in the single entrust detail, not as an exception.
            Assert.Equal(799999, result.JyOexchangebizEntrustdetail.Single().ErrorNo);
            Assert.Equal(0, result.RealdealSerialNo);
        }

        /// <summary>Shows FixedIncomeView in a window, as the start's tab does, runs the test on its combine once the list is loaded, and closes it.</summary>
        private static void Screen(Action<FixedIncomeDealCombine> test)
        {
            // The size is fixed so that the docked view lays out its panels as it would in the
            // main window.
            using (var form = new Form { ClientSize = new System.Drawing.Size(1300, 800) })
            {
                var view = new FixedIncomeView { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                form.Show();
                // The combine is a non-public field of the view, reached through reflection like
                // the other controls.
                var combine = Get<FixedIncomeDealCombine>(view, "fixedIncomeDealCombine1");
                // Eight rows are the instructions 6001 to 6008; tests that start earlier could
                // find rows missing.
                Pump(() => Get<OGridView>(Get<FixedIncomeInsPanel2>(combine, "insPanel"), "gvIns").RowCount >= 8);
                // The window closes even when an assertion fails, so the next test starts without
                // a leftover form.
                try { test(combine); }
                finally { form.Close(); }
            }
        }

        /// <summary>Confirms the instruction from its order form and gives the deal that it stored.</summary>
        private static IFixedRealDealCache Confirm(FixedIncomeDealCombine combine, int insId)
        {
            // The highest serial before the order, or 0 when there are no deals; the deal stored
            // by this order is the only one above it.
            int before = Deals().Select(d => d.RealdealSerialNo).DefaultIfEmpty().Max();
            // The wait checks the server's deal list, not the dialogs, so it ends once the deal is
            // stored and every dialog has closed.
            Answering(() => Order(combine, insId), n => Deals().Any(d => d.RealdealSerialNo > before));
            return Deals().Single(d => d.RealdealSerialNo > before);
        }

        private static int[] Ins(IFixedRealDealCache deal)
        {
            // The instruction and direction in one array, so a test can compare both in a single
            // assertion.
            return new[] { deal.InsId, deal.EntrustDirection };
        }

        /// <summary>Focuses the instruction and presses 成交确认, which opens the order form of its direction.</summary>
        private static void Order(FixedIncomeDealCombine combine, int insId)
        {
            Focus(combine, insId);
            // The order button acts on the focused instruction, which is why Focus runs first.
            Get<Button>(Get<FixedIncomeInsPanel2>(combine, "insPanel"), "btnOrder").PerformClick();
        }

        /// <summary>Rolls the deal back from the instruction's deal list (成交回溯); it stays, listed under 已回溯.</summary>
        private static void RollBack(FixedIncomeDealCombine combine, IFixedRealDealCache deal)
        {
            Focus(combine, deal.InsId);
            var panel = Get<FixedIncomeDealPanel>(combine, "dealPanel");
            var grid = Get<OGridView>(panel, "gvDeal");
            // The deal grid fills after the focus changes, so the test waits for the deal's row
            // before choosing it.
            Pump(() => Rows<DetailEntity>(grid).Any(d => d.DetailSequnce == deal.RealdealSerialNo));
            Pick<DetailEntity>(grid, d => d.DetailSequnce == deal.RealdealSerialNo);
            // The wait ends after two dialogs (the question and the result) and once the server's
            // deal has ValidFlag '0'.
            Answering(Get<Button>(panel, "btnCancel").PerformClick, n => n == 2 && Deals().Single(d => d.RealdealSerialNo == deal.RealdealSerialNo).ValidFlag == '0');
            // Rolled-back deals are listed only while this box is checked; it is cleared
            // afterwards so later steps see the usual list.
            Get<CheckBox>(panel, "chkRoolBack").Checked = true;
            Pump(() => Rows<DetailEntity>(grid).Any(d => d.DetailSequnce == deal.RealdealSerialNo && d.DealStatus == "已回溯"));
            Get<CheckBox>(panel, "chkRoolBack").Checked = false;
        }

        /// <summary>The view's 刷新 (as the main window's F5 asks it), until the instruction's dealt amount is shown.</summary>
        private static void Refresh(FixedIncomeDealCombine combine, int insId, double dealAmount)
        {
            // Screen adds the view straight to the form, so it is the only FixedIncomeView among
            // the form's controls.
            combine.FindForm().Controls.OfType<FixedIncomeView>().Single().RefreshData();
            // Single fails if the instruction is missing; the dealt amount is compared exactly,
            // and the given values are whole numbers.
            Pump(() => Rows<FixedIncomeInsEntity>(Get<OGridView>(Get<FixedIncomeInsPanel2>(combine, "insPanel"), "gvIns")).Single(i => i.InsId == insId).DealAmount == dealAmount);
            // Refreshing can move the focus, so the instruction is focused again for the checks
            // that follow.
            Focus(combine, insId);
        }

        private static void Focus(FixedIncomeDealCombine combine, int insId)
        {
            Pick<FixedIncomeInsEntity>(Get<OGridView>(Get<FixedIncomeInsPanel2>(combine, "insPanel"), "gvIns"), i => i.InsId == insId);
        }

        private static void Pick<T>(OGridView grid, Func<T, bool> match)
        {
            // The list index is used as the row handle, with rows read from handles 0 up to
            // RowCount minus 1.
            grid.FocusedRowHandle = Rows<T>(grid).FindIndex(r => match(r));
            // Processes the messages caused by the focus change, so the panels that follow the
            // focused row update before the next step.
            Application.DoEvents();
        }

        /// <summary>
        /// Runs open while the dialogs it leads to are answered as a trader would: an order form's
        /// order button (or a dialog's OK) is pressed, questions are answered yes and results
        /// closed; returns once done holds and every dialog seen has closed (a print preview stays).
        /// </summary>
        private static void Answering(Action open, Func<int, bool> done)
        {
            // Forms open before the action, such as the test window, are never answered.
            var before = Application.OpenForms.Cast<Form>().ToList();
            var seen = new List<Form>();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Each new visible form is handled once; a form that stays open is not pressed
                    // twice.
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !before.Contains(f) && !seen.Contains(f)).ToList())
                    {
                        seen.Add(form);
                        if (form is PrintPreviewFormEx) continue;
                        // Names are tried in order (btnOrder, then btn_order, then btnOk) across
                        // every control in the form; Field gives null when a control lacks the
                        // field, and OfType drops nulls and non-buttons.
                        var button = new[] { "btnOrder", "btn_order", "btnOk" }.SelectMany(n => Controls(form).Select(c => Field(c, n))).OfType<Button>().FirstOrDefault();
                        // The press is posted to the form, so it runs from the message loop after
                        // this tick returns; a form without a matching button is closed by setting
                        // its DialogResult to Yes.
                        form.BeginInvoke(button != null ? (Action)button.PerformClick : () => form.DialogResult = DialogResult.Yes);
                    }
                };
                timer.Start();
                open();
                // done receives the number of dialogs seen so far; print previews are not required
                // to close.
                Pump(() => done(seen.Count) && seen.All(f => f is PrintPreviewFormEx || !f.Visible));
            }
        }

        private static List<IFixedRealDealCache> Deals()
        {
            // Reloaded on every call so that deals stored by the server just now are included.
            Cache.FixedRealDeal.RefreshFromServer();
            return Cache.FixedRealDeal.GetAll();
        }

        private static List<IFixedEntrustCache> Entrusts()
        {
            // Reloaded on every call, like Deals, so new or cancelled entrusts are included.
            Cache.FixedEntrust.RefreshFromServer();
            return Cache.FixedEntrust.GetAll();
        }

        private static List<T> Rows<T>(OGridView grid)
        {
            // GetRow on each handle, keeping only rows of type T.
            return Enumerable.Range(0, grid.RowCount).Select(r => grid.GetRow(r)).OfType<T>().ToList();
        }

        private static T Get<T>(object owner, string field)
        {
            // A missing field gives null, which becomes null for a reference type but throws for a
            // value type.
            return (T)Field(owner, field);
        }

        private static object Field(object owner, string name)
        {
            // Walks up the base types because GetField does not return private fields declared on
            // a base class.
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
                if (field != null) return field.GetValue(owner);
            }
            return null;
        }

        private static IEnumerable<Control> Controls(Control root)
        {
            // The root first, then each child's subtree in turn, so the search covers every nested
            // control.
            return new[] { root }.Concat(root.Controls.Cast<Control>().SelectMany(Controls));
        }

        /// <summary>Runs the UI's messages until the condition holds (30 s at most).</summary>
        private static void Pump(Func<bool> done)
        {
            // With a 50 ms sleep per pass, the 30 s limit allows about 600 checks before the
            // assertion fails.
            var until = DateTime.Now.AddSeconds(30);
            while (!done())
            {
                Assert.True(DateTime.Now < until, "timed out");
                // Handles pending messages, timer ticks included, so the answering timers and grid
                // updates can run while this waits.
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
        }

        /// <summary>
        /// An empty view that lets the presenter be built without a window; its calls do nothing.
        /// </summary>
        private class InsView : IFixedIncomeInsPanelView
        {
            public void OnError(Exception exception) { }
            public void BeginUpdate() { }
            public void EndUpdate() { }
            public void RefreshViewNow() { }
        }
    }
}
