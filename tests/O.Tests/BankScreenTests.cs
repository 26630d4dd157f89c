/*
 * Drives the client's inter-bank screens through its real WinForms main window. Each test opens a
 * screen from the 银行间 menu via Screen and Open, sets controls by reflection (F, Enter, Call), and
 * presses buttons while Dialogs polls the open forms on a timer and answers each new one. Results
 * are read back from the shared client cache, which several helpers refresh from the server, so
 * tests see instructions and deals that earlier tests left behind. Instructions for the confirm
 * tests are placed directly through the order services and then confirmed through ConfirmAll,
 * which compares the deal list before and after. Nothing blocks on a modal dialog: Pump runs the
 * message loop until a condition holds or its time runs out, and callers assert afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using O.BizCommon.Cache;
using O.BizControl.Bank;
using O.BizControl.BaseControl;
using O.Client;
using O.Common.GlobalContext;
using O.FixBizCommon;
using Xunit;

namespace O.Tests
{
    /// <summary>
    /// 006 inter-bank B1-B7 as a user runs them: each order panel, the instruction hub and each
    /// confirm form, opened from the main window's 银行间 menu, filled in and answered as a trader
    /// would, against the server stand-in.
    /// </summary>
    [Collection("client")]
    public class BankScreenTests
    {
        /// <summary>
        /// Resolved from the global context on each access. Every check against server state goes
        /// through this reader, so a cache must be refreshed (as Deals and B2 do) before it
        /// reflects the server.
        /// </summary>
        private static IClientCacheReader Cache
        {
            get { return GContext.Get<IClientCacheReader>(); }
        }

        [Fact]
        public void B1_ABondOrderShowsInTheHubAsNewWithItsSettleSpeed()
        {
            Screen("现券买卖指令", (main, screen) =>
            {
                var order = Find<BondOrderPanel>(screen);
                // A first start picks the first fund and unit, 债券买入 and T+1.
                Assert.Equal(new[] { "1", "1", "3" }, new[] { F<ComboFund>(order, "cboInsFund").Value, F<OComboAsset>(order, "cboInsAsset").Value, F<ComboEntrustDirection>(order, "cboInsEntDirection").Value });
                // Item value 1 is the T+1 default; the hub row's ClearSpeedString below is checked
                // against the same setting.
                Assert.Equal(1, F<ODoubleRadioButton>(order, "rblstClearSpeed").ItemValue);
                F<OTradeRival>(order, "oTradeRival").Value = "B001";
                F<ComboStockHorizontal>(order, "cboInsStock").StockCode = "200205";
                Enter(order, "nudNetPrice", 100.2m);
                Enter(order, "nudFaceBalance", 300m);
                F<ComboTrader>(order, "cboTrader").Value = "1001";
                // Place presses 委托 and lets Dialogs answer the question yes and close the result.
                // It returns the highest instruction id in the cache, which is taken as this
                // order's.
                int insId = Place(F<Button>(order, "btnOrder"));

                // HubRow opens 指令确认 as another tab of the same window and waits up to 20 s for the
                // new id to be listed.
                var ins = HubRow(main, insId);
                // The expected values follow the panel's inputs: direction 3 is the 债券买入 default
                // asserted above, T+1 is clear speed 1, and the 300 typed into nudFaceBalance
                // becomes InsAmount.
                Assert.Equal(new object[] { true, 3, "T+1", 300d }, new object[] { ins.IsNewIns, ins.EntrustDirectID, ins.ClearSpeedString, ins.InsAmount });
            });
        }

        [Fact]
        public void B2_APledgedRepoOrderPledgesADoubleClickedHolding()
        {
            // What of each holding is free as the server has it now (other tests sold and pledged some).
            Cache.BankOutInsSellEnable.RefreshFromServer();
            Screen("质押式回购指令", (main, screen) =>
            {
                var order = Find<RepoOrderPanel>(screen);
                F<ComboFund>(order, "cmbFund").Value = "1";
                var holdings = Find<RepoPisitionPanel>(screen);
                var grid = F<DevExpress.XtraGrid.Views.Grid.GridView>(holdings, "gvRepoPosition");
                // The holdings grid fills asynchronously. Waiting for a 200205 row with free T+1
                // amount keeps the focus and pledge steps from acting on an empty grid.
                Pump(() => Rows<RepoInsPositionViewModel>(grid).Any(p => p.StockCode == "200205" && p.T1Avail > 0));
                // The position in Rows is used directly as the row handle, since Rows reads
                // handles 0 to RowCount − 1 in order.
                grid.FocusedRowHandle = Rows<RepoInsPositionViewModel>(grid).FindIndex(p => p.StockCode == "200205");
                                // PositionData is invoked with no arguments (Call passes null to
                                // Invoke), in place of the double-click that moves the focused
                                // holding into the pledge list checked next.
                                Call(holdings, "PositionData");
                var pledges = Find<RepoOrderStock>(screen);
                var pledge = pledges.SourceList.Single();
                Assert.Equal("200205", pledge.StockCode);

                F<OTradeRival>(order, "oTradeRival").Value = "2";
                F<ODoubleRadioButton>(order, "rbtlstEntrustDirection").ItemValue = 0;
                Enter(order, "nudDays", 7m);
                Enter(order, "nudRepoRate", 1.9m);
                Enter(order, "nudRepoBalance", 1000m);
                F<ComboTrader>(order, "cboTrader").Value = "1001";
                int insId = Place(F<Button>(order, "btnOrder"));

                var ins = HubRow(main, insId);
                Assert.Equal((int)BarTradeTypeEnumPub.REPO, ins.InsDisplayType);
                var pledged = Cache.PledgedBondIns.GetAll().Single(p => p.InsId == insId);
                // The pledged amount stored with the instruction is the holding's PositionAmount
                // scaled by 100; for example, a position of 12 is pledged as 1200.
                Assert.Equal(new object[] { "200205", pledge.PositionAmount * 100 }, new object[] { pledged.ReportCode, pledged.MortgageAmount });
            });
        }

        [Fact]
        public void B3_AnOutrightRepoOrderFromItsCaptionedPanelShowsInTheHub()
        {
            Screen("买断式回购指令", (main, screen) =>
            {
                var order = Find<OutRightRepoOrderPanel>(screen);
                // The captions are read before any input, so the check covers the panel as first
                // shown.
                Assert.Equal(new[] { "委托", "风控", "重置", "首期交易净价：" }, new[] { F<Button>(order, "btnOrder").Text, F<Button>(order, "btnRisk").Text, F<Button>(order, "btnReset").Text, F<OLabelNumericUpDown>(order, "nudFirstNetPrice").LabelText });
                F<ComboFund>(order, "cmbFund").Value = "1";
                F<OTradeRival>(order, "oTradeRival").Value = "1";
                F<ODoubleRadioButton>(order, "rbtlstEntrustDirection").ItemValue = 0;
                F<ODoubleRadioButton>(order, "rbtlstClearSpeed").ItemValue = 1;
                Enter(order, "nudDays", 7m);
                F<ComboStockHorizontal>(order, "InsStock").StockCode = "200205";
                Enter(order, "nudInsAmount", 500m);
                Enter(order, "nudFirstNetPrice", 101m);
                Enter(order, "nudExpireNetPrice", 101.05m);
                F<ComboTrader>(order, "cmbTrader").Value = "1001";
                int insId = Place(F<Button>(order, "btnOrder"));

                var ins = HubRow(main, insId);
                // InsStatus is a char, so the expected '1' is boxed as a char; a string "1" would
                // not be equal as an object.
                Assert.Equal(new object[] { (int)BarTradeTypeEnumPub.OUTRIGHTREPO, true, '1' }, new object[] { ins.InsDisplayType, ins.IsNewIns, ins.CacheItem.InsStatus });
            });
        }

        [Fact]
        public void B4_AMatchOfTwoLegsIsPlacedFromTheMenuAsOneBatch()
        {
            Screen("债券撮合指令", (main, screen) =>
            {
                var order = Find<MatchOrderPanel>(screen);
                var legs = Find<MatchOrderGrid>(screen);
                F<ComboFund>(order, "cboInsFund").Value = "1";
                // Nothing is placed inside the loop. The legs are only added, and they go out
                // together through the grid's order button below.
                foreach (var leg in new[] { new { Rival = "B001", Direction = "3", Price = 100.2m }, new { Rival = "B002", Direction = "4", Price = 100.3m } })
                {
                    F<OTradeRival>(order, "oTradeRival").Value = leg.Rival;
                    F<ComboStockHorizontal>(order, "cboInsStock").StockCode = "200205";
                    F<ComboEntrustDirection>(order, "cboInsEntDirection").Value = leg.Direction;
                    Enter(order, "nudNetPrice", leg.Price);
                    Enter(order, "nudFaceBalance", 100m);
                    F<ComboTrader>(order, "cboTrader").Value = "1001";
                    F<Button>(order, "btnAdd").PerformClick();
                }
                // The two legs are expected as consecutive ids, before + 1 and before + 2. Dialogs
                // waits for both ids and for at least two dialogs to have come and gone.
                int before = LastInsId();
                Dialogs(legs.btnOrder.PerformClick, () => LastInsId() >= before + 2, null, 2);

                var placed = new[] { HubRow(main, before + 1), HubRow(main, before + 2) };
                Assert.Equal(new[] { 3, 4 }, placed.Select(i => i.EntrustDirectID));
                // Rival numbers 1 and 2 are the instruction-side numbers of the counterparties
                // entered as B001 and B002.
                Assert.Equal(new[] { 1, 2 }, placed.Select(i => i.TradeRivalNo));
                // A single distinct batch serial across both rows shows that the two legs went out
                // as one batch.
                Assert.Single(placed.Select(i => i.CacheItem.InsBatchSerialNo).Distinct());
            });
        }

        [Fact]
        public void B4_AMatchLegOfABondNotInTheStockListLeavesTheOrderTakingEdits()
        {
            Screen("债券撮合指令", (main, screen) =>
            {
                var order = Find<MatchOrderPanel>(screen);
                // The host fills the order from a leg whose bond the stock list lacks; then 200205 is chosen and priced.
                Dialogs(() => order.SetControlText(new MatchOrderIn { FundId = 1, MarketNo = 5, StockCode = "999999", SettleDate = 20261216 }), () => true);
                // The Dialogs call above has a condition that is always true, so it only waits
                // until any dialog raised by SetControlText has closed. The order must still
                // accept the stock and price set here.
                F<ComboStockHorizontal>(order, "cboInsStock").StockCode = "200205";
                Enter(order, "nudNetPrice", 100.3m);
                // localMatchIns is read to show that the edits reached the panel's leg object and
                // not only its controls.
                var leg = F<MatchOrderIn>(order, "localMatchIns");
                Assert.Equal(new object[] { "200205", 100.3 }, new object[] { leg.StockCode, leg.InsPrice });
            });
        }

        [Fact]
        public void B5_TwoSwapTemplatesAreKeptAndASwapIsPlacedWithItsDirection()
        {
            Screen("利率互换指令", (main, screen) =>
            {
                var order = Find<RateExchangeOrderPanel>(screen);
                // Each save opens IrsTemplateForm. The driver names it and calls its OK handler,
                // and Dialogs waits until the named template appears in the shared template list.
                foreach (var name in new[] { "B5 按季", "B5 按年" })
                    Dialogs(F<Button>(order, "btnTemplateSave").PerformClick, () => RateExchangeTemplate.TemplatesInstance.Any(t => t.TemplateName == name),
                        form => Drive<IrsTemplateForm>(form, t => { F<OLabelTextBox>(t, "txtTemplateName").Value = name; Call(t, "btnOK_Click", null, EventArgs.Empty); }));
                // Only templates whose name starts with "B5 " are counted, so templates saved
                // under other names don't affect the check.
                Assert.Equal(2, RateExchangeTemplate.TemplatesInstance.Count(t => t.TemplateName.StartsWith("B5 ")));

                F<OTradeRival>(order, "oTradeRival").Value = "1";
                F<ComboDictionary>(order, "cbdPayLimitTime").Value = "1Y";
                F<ComboDictionary>(order, "cbdPayPeriodFloat").Value = "3M";
                F<ComboDictionary>(order, "cbdPayPeriodFix").Value = "3M";
                Enter(order, "nudPrincipalBalance", 5000m);
                Enter(order, "lnumFixRate", 2.6m);
                F<ComboTrader>(order, "cboTrader").Value = "1001";
                // The swap panel places its order through btnIrsOrder rather than btnOrder.
                int insId = Place(F<Button>(order, "btnIrsOrder"));

                var ins = HubRow(main, insId);
                // OwnerRate is rounded to 4 places so that small binary differences in a double
                // don't fail the equality; 2.6 is the lnumFixRate typed above. Direction 140 is
                // looked up by name in EntrustDirectionDefine and expected as 付.
                Assert.Equal(new object[] { 140, "付", 2.6 }, new object[] { ins.EntrustDirectID, Cache.EntrustDirectionDefine.GetPK(ins.EntrustDirectID, false).EntrustDirectionName, Math.Round(ins.OwnerRate, 4) });
            });
        }

        [Fact]
        public void B5_ASwapOrderOpensOnTheFundAndUnitOfTheLastSwapOrder()
        {
            // The last swap order went out from fund 1's 稳健一号债券单元 (12).
            var last = IrsLastRecordEntity.Instance;
            // The singleton's values are saved first so the finally block can put them back,
            // leaving other tests that open the swap panel unaffected.
            string fund = last.LastFund, unit = last.LastAsset;
            last.LastFund = "1";
            last.LastAsset = "12";
            try
            {
                Screen("利率互换指令", (main, screen) =>
                {
                    var order = Find<RateExchangeOrderPanel>(screen);
                    // The panel is expected to open on the last-record fund and unit rather than
                    // on the first-item defaults seen in B1.
                    Assert.Equal(new[] { "1", "12" }, new[] { F<ComboFund>(order, "cmbFund").Value, F<OComboAsset>(order, "cmbAsset").Value });
                });
            }
            finally
            {
                last.LastFund = fund;
                last.LastAsset = unit;
            }
        }

        [Fact]
        public void B6_TheHubOpensTheConfirmFormOfEachKindAndMarksItRead()
        {
            // The seeded bond sale (4), repo (2), primary subscription (7) and match (8), and an outright repo and a swap placed now.
            var ids = new[] { 4, 2, 7, 8, OutrightIns(), SwapIns() };
            Screen("指令确认", (main, screen) =>
            {
                var hub = Find<BankConfirmInsPanel>(screen);
                var opened = new List<string>();
                foreach (int insId in ids)
                {
                    // Each id is waited for separately, since the hub may list rows some time
                    // after the screen opens.
                    Pump(() => hub.SourceList.Any(i => i.InsId == insId));
                    var ins = hub.SourceList.Single(i => i.InsId == insId);
                    // The driver records the form's type and cancels it asynchronously. done
                    // compares the count of opened forms with the id's position in ids; for
                    // example, the third id (7) is done once three forms have been seen.
                    Dialogs(() => hub.InsDataDoubleClick(ins), () => opened.Count == Array.IndexOf(ids, insId) + 1, form =>
                    {
                        opened.Add(form.GetType().Name);
                        form.BeginInvoke((Action)(() => form.DialogResult = DialogResult.Cancel));
                        return true;
                    });
                    // ins is the hub row fetched before the double-click, so asserting on it after
                    // the form closes checks that opening the form cleared its new flag on that
                    // same object.
                    Assert.False(ins.IsNewIns);
                }
                // The expected names line up one to one with ids, so the order of ids fixes the
                // order of form types.
                Assert.Equal(new[] { "BondConfirmForm", "RepoConfirmForm", "PrimaryConfirmForm", "MatchConfirmForm", "OutRightRepoConfirmForm", "RateExchangeConfirmForm" }, opened);
            });
        }

        [Fact]
        public void B7_ABondDealIsConfirmedAtItsSettleSpeedAndTheInstructionShowsWhatIsLeft()
        {
            // BondIns places 500 face by default. Confirming 400 of it should leave 100 undealt,
            // as the last assertion checks.
            int insId = BondIns();
            var deal = Confirm(insId, panel => Enter(panel, "nudFaceBalance", 400m), 1);
            Assert.Equal(new object[] { 3, 20261216, '0' }, new object[] { deal.EntrustDirection, deal.FirstSettleDate, deal.FirstSettleType });
            // 400 × 100 × 100 = 4,000,000 is the floor when the full price is above 100. The
            // message shows both values if the check fails.
            Assert.True(deal.FullPrice > 100 && deal.DealBalance > 4000000, deal.FullPrice + " " + deal.DealBalance);
            // The tolerance of 4 decimal places absorbs double arithmetic in the undealt amount.
            Assert.Equal(100d, Hub(insId).UnDealAmount, 4);
        }

        [Fact]
        public void B7_ABondDealOverAWarningRuleIsConfirmedOnceItsRiskDialogIsAnswered()
        {
            // 5500万 face is over rule 1's 5000万: the 风控提示 dialog shows, and its 继续 goes on.
            int insId = BondIns(5500);
            // Confirming the whole 5500 leaves nothing undealt. The risk dialog is answered by
            // Dialogs' default rule: Yes for a MessageBoxForm, OK otherwise.
            Confirm(insId, panel => Enter(panel, "nudFaceBalance", 5500m), 1);
            // _shown holds each dialog as its title, '|', then its contents, so the prefix match
            // finds the risk dialog by its title.
            Assert.Contains(_shown, t => t.StartsWith("风控提示|"));
            Assert.Equal(0d, Hub(insId).UnDealAmount, 4);
        }

        [Fact]
        public void B7_APledgedRepoDealIsConfirmedWithItsPledgeAtTheInstructionsSpeed()
        {
            int insId = RepoIns();
            string shown = null;
            // The fill action runs inside the confirm form before 确认 is pressed. It can therefore
            // read the form's settle date picker and, through the panel's form, the single pledged
            // bond's maturity text.
            var deal = Confirm(insId, panel => shown = F<DateTimePicker>(panel, "dtpFirstSettle").Text + " " + Find<RepoOrderStock>(panel.FindForm()).RepoConfirmPreEntityList.Single().OverDaysText, 1);
            // The form's first settlement and its pledged bond's maturity as dates; what is paid back at expiry kept with the deal.
            Assert.Equal("2026-12-16 2030-06-05", shown);
            // ExpireSettleBalance is principal plus interest: 10,000,000 × 1.9% × 7 / 365 =
            // 3,643.84, giving 10,003,643.84 once rounded to cents. DealBalance is RepoIns's 1000
            // scaled by 10,000.
            Assert.Equal(new object[] { 10000000d, 20261216, 20261223, 10003643.84 }, new object[] { deal.DealBalance, deal.FirstSettleDate, deal.ExpireSettleDate, Math.Round(deal.ExpireSettleBalance, 2) });
            // Deals refreshes PledgedBondTrade along with the deal list, so the pledge stored with
            // this deal can be found here by its serial number.
            Assert.Equal("200205", Cache.PledgedBondTrade.GetAll().Single(p => p.RealdealSerialNo == deal.RealdealSerialNo).ReportCode);
            Assert.Equal(0d, Hub(insId).UnDealAmount, 4);
        }

        [Fact]
        public void B7_AnOutrightRepoDealIsConfirmedWithItsBondPricesAndDates()
        {
            int insId = OutrightIns();
            // An empty fill confirms with the values the form takes from the instruction.
            var deal = Confirm(insId, panel => { }, 1);
            Assert.Equal(new object[] { "131810", 20261216, 20261223 }, new object[] { deal.ReportCode, deal.FirstSettleDate, deal.ExpireSettleDate });
            // HgRate is the instruction's RepoRate 0.0185 shown as a percentage, 1.85.
            Assert.Equal(new[] { 101.0, 101.05, 1.85 }, new[] { deal.NetPrice, deal.ExpireNetPrice, Math.Round(deal.HgRate, 4) });
            // The buy-back at the higher full price makes the expiry amount the larger one.
            Assert.True(deal.ExpireSettleBalance > deal.DealBalance, deal.ExpireSettleBalance + " " + deal.DealBalance);
            // The result list's 回购金额(万元): 510 for 5,100,000 yuan.
            Assert.Contains(_shown, t => t.Contains(" 510 "));
            Assert.Equal(0d, Hub(insId).UnDealAmount, 4);
        }

        [Fact]
        public void B7_ASwapDealIsConfirmedWithTheTermsOfItsInstruction()
        {
            int insId = SwapIns();
            var deal = Confirm(insId, panel => { }, 1);
            // The swap detail is matched to the deal through its DealNo, which holds the deal's
            // serial number.
            var swap = Cache.RateExchangeDealDetail.GetAll().Single(d => d.DealNo == deal.RealdealSerialNo);
            // The notional 50,000,000 is SwapIns's 5000 scaled by 10,000. The pay period, day type
            // and first pay date come straight from the order.
            Assert.Equal(new object[] { 20261216, 20271216, "3M", 50000000d, '1', 20270316 },
                new object[] { swap.IrsFirstBeginDate, swap.ExpireDate, swap.IrsOwnerPayPeriod, swap.NotionalPrincipalBalance, swap.OwnerDaytype, swap.OwnerFirstPayDate });
            // With the counterparty the form shows (the instruction's).
            Assert.Equal(new[] { 140, 1 }, new[] { deal.EntrustDirection, deal.TradeRivalNo });
        }

        [Fact]
        public void B7_APrimaryDealIsConfirmedWithItsAmountPaymentDateAndFee()
        {
            // Instruction 7 is a seeded primary subscription, so the test places nothing and
            // confirms it directly.
            var deal = Confirm(7, panel => { }, 1);
            Assert.Equal(new object[] { 10000000d, 20261217, 500d, 21 }, new object[] { deal.DealBalance, deal.PaymentDate, deal.FeeSx, deal.EntrustDirection });
            Assert.Equal(0d, Hub(7).UnDealAmount, 4);
            // Shown reads the deal list screen for instruction 7. Only a subset of its cells is
            // checked, in the grid's display formats.
            Assert.Subset(new HashSet<string>(Shown("一级市场成交", 7)), new HashSet<string> { "2026/12/15", "2026/12/17", "10,000,000.00", "500.00" });
        }

        [Fact]
        public void B7_AMatchIsConfirmedForBothLegsWithTheirInterest()
        {
            string unit = null;
            // ConfirmAll is used directly because the match form confirms through MatchConfirmGrid
            // rather than a ConfirmPanel, and two new deals are awaited.
            var deals = ConfirmAll(8, form =>
            {
                unit = F<OComboAsset>(Find<MatchConfirmPanel>(form), "cboInsAsset").Value;
                Call(Find<MatchConfirmGrid>(form), "btnConfirm_Click", null, EventArgs.Empty);
            }, 2);
            Assert.Equal("1", unit);
            Assert.Contains("2026/12/16", Shown("债券撮合成交", 8));
            Assert.All(deals, d => Assert.Equal(20261216, d.FirstSettleDate));
            // Instructions 8 and 9 are the seeded match's two legs, and one confirm settles both.
            Assert.Equal(new[] { 8, 9 }, deals.Select(d => d.InsId).OrderBy(i => i));
            Assert.Equal(0d, Hub(8).UnDealAmount + Hub(9).UnDealAmount, 4);
        }

        [Fact]
        public void B7_B14_DealKindsAndABondsTermsAndCouponPeriodShowByName()
        {
            // 全部成交 names the kind of the seeded bond deal (1), pledged repo (2) and swap (3).
            var kinds = new List<string>();
            Screen("全部成交", (main, screen) =>
            {
                var grid = Find<DataGridView>(screen);
                // Columns are found by header text, so the check doesn't depend on column order.
                Func<string, int> column = header => grid.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == header).Index;
                // Waits for at least the three seeded deals. Other tests may add rows, hence the
                // subset check below.
                Pump(() => grid.Rows.Count >= 3);
                kinds.AddRange(grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column("成交编号")].FormattedValue + " " + r.Cells[column("交易类型")].FormattedValue));
            });
            Assert.Subset(new HashSet<string>(kinds), new HashSet<string> { "1 现券交易", "2 质押式回购", "3 利率互换" });

            // A bond's confirm form: 22国开05's base rate type, custodian, coupon type and the coupon period of 2026-12-15.
            int insId = BondIns();
            string shown = null;
            Screen("指令确认", (main, screen) =>
            {
                var hub = Find<BankConfirmInsPanel>(screen);
                Pump(() => hub.SourceList.Any(i => i.InsId == insId));
                // Through Drive, the driver runs on the form's thread. It waits until the bond
                // panel has filled its next coupon date, gathers the five labels and cancels the
                // form; done waits for shown to be set.
                Dialogs(() => hub.InsDataDoubleClick(hub.SourceList.Single(i => i.InsId == insId)), () => shown != null, form => Drive<BondConfirmForm>(form, confirm =>
                {
                    var info = Find<BondInfo>(confirm);
                    // '—' is the text these labels hold until the bond's data arrives.
                    Pump(() => F<Control>(info, "lblNextIntDateValue").Text != "—");
                    shown = string.Join(" ", new[] { "lblBasicRateTypeValue", "lblTrusteeValue", "lblInterestTypeValue", "lblLatestIntDateValue", "lblNextIntDateValue" }.Select(l => F<Control>(info, l).Text));
                    confirm.DialogResult = DialogResult.Cancel;
                }));
            });
            Assert.Equal("无 中债登 附息 2026年04月15日 2027年04月15日", shown);
        }

        [Fact]
        public void B14_ABondWithoutIssuerShownAfterOneWithAnIssuerShowsNoIssuer()
        {
            // 24附息国债03 as a bond with no issuer, shown after 22国开05 (国家开发银行) in the confirm forms' bond panel.
            var noIssuer = (StockQueryCache)Cache.StockQuery.GetPK(5, "240003");
            // The cache object is changed in place so every reader sees no issuer. The finally
            // block sets the issuer id back to 2 for other tests.
            noIssuer.IssuerId = 0;
            try
            {
                using (var form = new Form())
                {
                    var info = new BondInfo();
                    form.Controls.Add(info);
                    form.Show();
                    // The bond with an issuer is shown first, so a label left over from it would
                    // reveal that the second view did not clear it.
                    info.RefreshView("220205", 5);
                    Pump(() => F<Control>(info, "lblIssueOrganValue").Text == "国家开发银行");
                    info.RefreshView("240003", 5);
                    // Waiting on the bond code label ensures the second refresh has run before the
                    // issuer label is read.
                    Pump(() => F<Control>(info, "lblBondCodeValue").Text == "240003");
                    Assert.Equal("—", F<Control>(info, "lblIssueOrganValue").Text);
                }
            }
            finally
            {
                noIssuer.IssuerId = 2;
            }
        }

        /// <summary>
        /// Opens the instruction's confirm form from the hub, fills it (deal number; fill for the
        /// rest), confirms it, answers its question and closes its result, then presses 刷新; the
        /// deal it stored.
        /// </summary>
        private static O.BizCommon.FixCache.IBankDealConfirmCache Confirm(int insId, Action<Control> fill, int deals)
        {
            // ConfirmAll's result must hold exactly one deal; Single throws otherwise, which fails
            // the test.
            return ConfirmAll(insId, form =>
            {
                // The panel is the first control whose type name ends in ConfirmPanel and that
                // declares a non-public btnConfirm_Click. A control with the suffix but without
                // the handler is passed over.
                var panel = All(form).First(c => c.GetType().Name.EndsWith("ConfirmPanel") && c.GetType().GetMethod("btnConfirm_Click", BindingFlags.Instance | BindingFlags.NonPublic) != null);
                var dealNo = panel.GetType().GetField("txtOutDealNo", BindingFlags.Instance | BindingFlags.NonPublic);
                // Panels without a txtOutDealNo field get no deal number. Where the field exists
                // it is set per instruction, for example CBT-B7-12 for instruction 12.
                if (dealNo != null) ((OLabelTextBox)dealNo.GetValue(panel)).Value = "CBT-B7-" + insId;
                fill(panel);
                Call(panel, "btnConfirm_Click", null, EventArgs.Empty);
            }, deals).Single();
        }

        /// <summary>The texts of the dialogs the last confirm showed (its question and result list).</summary>
        private static List<string> _shown;

        private static List<O.BizCommon.FixCache.IBankDealConfirmCache> ConfirmAll(int insId, Action<Form> confirm, int deals)
        {
            // These are the serial numbers of the deals already on the server; any serial not in
            // this list afterwards is counted as made by this confirm.
            var known = Deals().Select(d => d.RealdealSerialNo).ToList();
            Screen("指令确认", (main, screen) =>
            {
                var hub = Find<BankConfirmInsPanel>(screen);
                Pump(() => hub.SourceList.Any(i => i.InsId == insId));
                var ins = hub.SourceList.Single(i => i.InsId == insId);
                bool driven = false;
                // done needs the confirm form to have been driven and at least the expected number
                // of new deals. Each check calls Deals, which refreshes from the server.
                _shown = Dialogs(() => hub.InsDataDoubleClick(ins), () => driven && Deals().Count(d => !known.Contains(d.RealdealSerialNo)) >= deals, form =>
                {
                    // Only the first form whose type name ends in ConfirmForm is driven. The
                    // questions and result lists it opens return false here and get Dialogs'
                    // default answers.
                    if (driven || !form.GetType().Name.EndsWith("ConfirmForm")) return false;
                    driven = true;
                    // BeginInvoke defers the confirm action so that it runs from the form's
                    // message loop after the timer tick returns, not inside the tick.
                    form.BeginInvoke((Action)(() => confirm(form)));
                    return true;
                });
                // RefreshCurrent is the 刷新 press. The Pump that follows has a condition that is
                // always false, so it is a fixed two-second wait for the refresh.
                main.RefreshCurrent();
                Pump(() => false, 2);
            });
            // Deals refreshes once more, so the result includes deals that appeared during the
            // refresh wait.
            return Deals().Where(d => !known.Contains(d.RealdealSerialNo)).ToList();
        }

        /// <summary>The cells of the deal list the menu item opens, for the instruction chosen in it, as its grid shows them.</summary>
        private static List<string> Shown(string item, int insId)
        {
            var cells = new List<string>();
            Screen(item, (main, screen) =>
            {
                // Searches every ComboBox on the screen for the one item whose text begins with
                // the id and a space, so "7 " matches 7 but not 70. Single fails if none or
                // several match.
                var ins = All(screen).OfType<ComboBox>().SelectMany(c => c.Items.Cast<object>().Select(i => new { c, i })).Single(o => o.i.ToString().StartsWith(insId + " "));
                ins.c.SelectedItem = ins.i;
                Pump(() => false, 2);
                // Formatted values are taken, so numbers and dates appear as the grid displays
                // them, such as 10,000,000.00.
                cells.AddRange(Find<DataGridView>(screen).Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(c => Convert.ToString(c.FormattedValue)));
            });
            return cells;
        }

        /// <summary>The instruction as the hub lists it now (after 刷新).</summary>
        private static BankInsEntity Hub(int insId)
        {
            // Built from the client cache item rather than from a hub screen, so no window has to
            // be open. SetValue is called before the entity is returned.
            var ins = new BankInsEntity { CacheItem = Cache.BankIns.GetPK(insId) };
            ins.SetValue();
            return ins;
        }

        private static List<O.BizCommon.FixCache.IBankDealConfirmCache> Deals()
        {
            Cache.BankDealConfirm.RefreshFromServer();
            ((ICacheInfo)Cache.PledgedBondTrade).RefreshFromServer();
            return Cache.BankDealConfirm.GetAll().Cast<O.BizCommon.FixCache.IBankDealConfirmCache>().ToList();
        }

        /// <summary>An instruction placed as its order panel sends it, into the caches as the panel's presenter takes it.</summary>
        private static int Placed(int insId)
        {
            // Both cache calls are made with null and the id is passed back unchanged, so each
            // helper below can wrap its service call in Placed.
            InsCacheOperation.BankInsCacheAdd(null);
            InsCacheOperation.BankInsStockCacheAdd(null);
            return insId;
        }

        private static int BondIns(int face = 500)
        {
            // SettleBalance is face × 100 × full price: 500 × 100 × 103.3 = 5,165,000 for the
            // default face. B7's 5500 scales it the same way.
            return Placed(new DataBaseService().InsOrder(new BondOrderIn
            {
                FundId = 1, AssetId = 1, CombiId = 1, MarketNo = 5, StockCode = "220205", EntrustDirection = 3, FaceNumber = face, InsPrice = 100.9,
                FullPrice = 103.3, SettleBalance = face * 100 * 103.3, ClearSpeed = 1, FirstSettleType = '0', YieldType = '1', RivalNo = 1, RivalCode = "B001",
                LinkManNo = 1, TradeOperator = 1001, InsBeginDate = 20261215, InsEndDate = 20261215, InsPriority = 1, RiskWarnFlag = '0'
            }, null).LstOrderOut[0].InsId);
        }

        private static int RepoIns()
        {
            // 1000万 for 7 days at 1.9% against 1200万 of 20国开05.
            var pledge = new RepoPreviewEntity(new MortgageStockInfo { FundId = 1, AssetId = 1, CombiId = 1, StockCode = "200205", MarketNo = 5, StockName = "20国开05", FaceAmount = 1200, Rate = 100 });
            // RepoBalance 1000 comes back as a deal balance of 10,000,000. The single preview
            // entity pledges 1200 face of 200205 at rate 100.
            return Placed(new DataBaseService().RepoInsOrder(new RepoOrderParam
            {
                FundId = 1, AssetId = 1, CombiId = 1, MarketNo = 5, ReportCode = "GC007", EntrustDirection = 1, RepoBalance = 1000, RepoRate = 1.9, RepoDays = 7,
                Useday = 7, ClearSpeed = 1, FirstSettleType = '0', ExpireSettleType = '0', TradeRivalNo = 2, TradeRivalCode = "B002", LinkManNo = 2,
                TradeOperator = 1001, InsBeginDate = 20261215, InsEndDate = 20261215, InsPriority = 1, RiskWarnFlag = '0'
            }, new List<RepoPreviewEntity> { pledge }, null).LstOrderOut[0].InsId);
        }

        /// <summary>
        /// The order's amounts follow its prices: 500 × 100 × 102.0 = 5,100,000 at first settlement
        /// and 500 × 100 × 102.1 = 5,105,000 at expiry, with face balance 500 × 10,000. RepoRate is
        /// a fraction, 0.0185.
        /// </summary>
        private static int OutrightIns()
        {
            // 买断式正回购: 500万 of 20国开05 sold at 101.0 and bought back in 7 days at 101.05.
            return Placed(new OutRightRepoService().Order(new OutRightRepoInputParamEntity
            {
                FundId = 1, AssetId = 1, CombiId = 1, MarketNo = 5, RepoReportCode = "131810", PledgeReportCode = "200205", EntrustDirection = 1, ClearSpeed = 1,
                InsBeginDate = 20261215, InsEndDate = 20261215, FirstSettleDate = 20261216, ExpireSettleDate = 20261223, RepoDays = 7, RepoRate = 0.0185,
                InsAmount = 500, FaceBalance = 500 * 10000, FirstNetPrice = 101.0, ExpireNetPrice = 101.05, FirstFullPrice = 102.0, ExpireFullPrice = 102.1,
                FirstSettleBalance = 500 * 100 * 102.0, ExpireSettleBalance = 500 * 100 * 102.1, FirstSettleType = '0', ExpireSettleType = '0', RivalNo = 1,
                RivalCode = "B001", LinkManNo = 1, TradeOperator = 1001, InsPriority = 1, RiskWarnFlag = '0'
            }, null).LstOrderOut[0].InsId);
        }

        /// <summary>
        /// OwnerRate 0.026 is a fraction that the hub shows as 2.6. NoPrincipalBalance is in units
        /// of 10,000.
        /// </summary>
        private static int SwapIns()
        {
            // 付 2.6% fixed quarterly against the counterparty's floating quarterly, 5000万 for a year from 2026-12-16.
            return Placed(new RateExchangeService().InsOrder(new RateExchangeOrderIn
            {
                FundId = 1, AssetId = 1, CombiId = 1, MarketNo = 5, EntrustDirection = 140, InsBeginDate = 20261215, InsEndDate = 20261215,
                TradeOperator = 1001, InsPriority = 1, RivalNo = 1, RivalCode = "B001", ContactId = 1, IrsLimitTime = "1Y", NoPrincipalBalance = 5000,
                IrsFirstBeginDate = 20261216, ExpireDate = 20271216, NextCalDate = 20261216, OwnerRate = 0.026, OwnerRateType = '0', IrsOwnerPayPeriod = "3M",
                OwnerCalcDaysType = '1', OwnerCalcMethod = '0', OwnerDayType = '1', OwnerPayDateType = '1', OwnerFirstPayDate = 20270316,
                RivalRate = 0, RivalRateType = '1', IrsRivalPayPeriod = "3M", IrsRivalRatePeriod = "1D", RivalCalcDaysType = '1', RivalCalcMethod = '1',
                RivalDayType = '1', RivalPayDateType = '1', RivalFirstPayDate = 20270316, RivalFirstRateDate = 20261215
            }).LstOrderOut[0].InsId);
        }

        /// <summary>
        /// Opens a screen from the 银行间 menu of a main window shown for the test, runs the test on
        /// the window and the screen, and closes the window.
        /// </summary>
        private static void Screen(string item, Action<MainForm, Control> test)
        {
            // A dialog nothing answers is closed after 15 s, so that the test fails instead of waiting on it.
            var shown = new Dictionary<Form, DateTime>();
            // Every 500 ms the sweeper stamps each newly visible form other than the main window.
            // Entries are never removed, so the 15 s limit runs from that first stamp even if the
            // form is later hidden and shown again.
            using (var sweeper = new System.Windows.Forms.Timer { Interval = 500 })
            using (var main = new MainForm())
            {
                sweeper.Tick += (s, e) =>
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f != main && f.Visible).ToList())
                    {
                        if (!shown.ContainsKey(form)) shown[form] = DateTime.Now;
                        else if (DateTime.Now - shown[form] > TimeSpan.FromSeconds(15)) form.DialogResult = DialogResult.Cancel;
                    }
                };
                sweeper.Start();
                // Disposing main at the end of the using block closes the window after the test,
                // whether it passed or failed.
                main.Show();
                test(main, Open(main, item));
            }
        }

        private static Control Open(MainForm main, string item)
        {
            // Single on both the menu and the item makes a missing or duplicated caption fail at
            // once.
            main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(m => m.Text == "银行间")
                .DropDownItems.OfType<ToolStripItem>().Single(m => m.Text == item).PerformClick();
            // The screen is the first control of the selected tab in the window's only TabControl,
            // so each menu item is expected to open or select its own tab.
            var screen = main.Controls.OfType<TabControl>().Single().SelectedTab.Controls[0];
            // Pump with a condition that is always false is a fixed two-second wait for the screen
            // to load.
            Pump(() => false, 2);
            return screen;
        }

        /// <summary>The instruction as the hub (指令确认, opened beside the screen) lists it.</summary>
        private static BankInsEntity HubRow(MainForm main, int insId)
        {
            // Opening 指令确认 changes the selected tab, so callers finish with the order screen
            // before asking for a hub row.
            var hub = Find<BankConfirmInsPanel>(Open(main, "指令确认"));
            Pump(() => hub.SourceList.Any(i => i.InsId == insId));
            return hub.SourceList.Single(i => i.InsId == insId);
        }

        /// <summary>Presses the order button, answers its question yes and closes its result; the instruction placed.</summary>
        private static int Place(Button order)
        {
            int before = LastInsId();
            // Besides a new id appearing in the cache, two dialogs must have been seen and closed:
            // the question and the result.
            Dialogs(order.PerformClick, () => LastInsId() > before, null, 2);
            return LastInsId();
        }

        private static int LastInsId()
        {
            // DefaultIfEmpty makes an empty cache give 0 instead of letting Max throw.
            return Cache.BankIns.GetAll().Select(i => i.InsId).DefaultIfEmpty().Max();
        }

        /// <summary>
        /// Runs the action while the dialogs it leads to are answered as a trader would: a form the
        /// driver takes is left to it, a question is answered yes and anything else closed with OK;
        /// returns the dialogs' texts once done holds and every dialog seen (at least forms of them) has closed.
        /// </summary>
        private static List<string> Dialogs(Action action, Func<bool> done, Func<Form, bool> drive = null, int forms = 0)
        {
            // Forms already open before the action are never answered, so the main window and any
            // enclosing dialog are left alone.
            var before = Application.OpenForms.Cast<Form>().ToList();
            var seen = new List<Form>();
            var texts = new List<string>();
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Only forms that are visible, have a handle and are new are taken, each once.
                    // A handle is needed for the BeginInvoke below.
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.IsHandleCreated && !before.Contains(f) && !seen.Contains(f)).ToList())
                    {
                        seen.Add(form);
                        texts.Add(form.Text + "|" + Texts(form));
                        // A driver that returns true owns the form; false hands the form to the
                        // default answer.
                        if (drive != null && drive(form)) continue;
                        var answer = form.GetType().Name == "MessageBoxForm" ? DialogResult.Yes : DialogResult.OK;
                        // DialogResult is set through BeginInvoke, so the form's own modal loop
                        // ends the form rather than the timer tick.
                        form.BeginInvoke((Action)(() => form.DialogResult = answer));
                    }
                };
                timer.Start();
                action();
                // Waits until done holds, at least the given number of dialogs have been seen and
                // every seen one is hidden, or until 20 s pass.
                Pump(() => done() && seen.Count >= forms && seen.All(f => !f.Visible));
            }
            // A timeout shows up here, with a message that lists each dialog's title and contents
            // separated by " / ".
            Assert.True(done(), string.Join(" / ", texts));
            return texts;
        }

        /// <summary>A driver that works a form of type T (once it is shown) and leaves the others to be answered.</summary>
        private static bool Drive<T>(Form form, Action<T> work) where T : Form
        {
            var typed = form as T;
            // A form of another type returns false, leaving it to Dialogs' default answer.
            if (typed == null) return false;
            // work runs later on the form's thread, so the timer tick returns at once and the
            // modal form keeps processing messages.
            form.BeginInvoke((Action)(() => work(typed)));
            return true;
        }

        private static string Texts(Control control)
        {
            var grid = control as DataGridView;
            // Only a DataGridView adds its cells' raw values. Every control then adds each child's
            // text and, recursively, that child's texts.
            var cells = grid == null ? "" : string.Join(" ", grid.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(c => Convert.ToString(c.Value)));
            return cells + string.Join(" ", control.Controls.Cast<Control>().Select(c => c.Text + " " + Texts(c)));
        }

        /// <summary>Types a number into a panel's number box and leaves it (its Leave handler, where it has one, runs).</summary>
        private static void Enter(Control panel, string box, decimal value)
        {
            var control = F<Control>(panel, box);
            // Value is set through reflection, so any box type whose Value property takes a
            // decimal can be filled.
            control.GetType().GetProperty("Value").SetValue(control, value, null);
            // Handlers are found by the name box + "_Leave", for example nudFaceBalance_Leave.
            // Setting Value moves no focus, so no Leave event would fire on its own.
            var leave = panel.GetType().GetMethod(box + "_Leave", BindingFlags.Instance | BindingFlags.NonPublic);
            if (leave != null) leave.Invoke(panel, new object[] { control, EventArgs.Empty });
            // DoEvents lets work queued by the handler run before the next step.
            Application.DoEvents();
        }

        private static T Find<T>(Control root) where T : Control
        {
            // The search is depth-first with the root first. First throws when no control of type
            // T exists, which fails the test.
            return All(root).OfType<T>().First();
        }

        private static IEnumerable<Control> All(Control control)
        {
            // Yields the control itself, then each child's subtree in Controls order.
            return new[] { control }.Concat(control.Controls.Cast<Control>().SelectMany(All));
        }

        private static List<T> Rows<T>(DevExpress.XtraGrid.Views.Grid.GridView grid)
        {
            // Reads the view's rows by index from 0 to RowCount − 1; OfType keeps only rows of
            // type T.
            return Enumerable.Range(0, grid.RowCount).Select(r => grid.GetRow(r)).OfType<T>().ToList();
        }

        private static T F<T>(object owner, string name)
        {
            // GetField on a type does not return private fields declared on its base types, so the
            // search walks up the hierarchy.
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return (T)field.GetValue(owner);
            }
            // The ArgumentException carries the field name, so a renamed field is easy to spot.
            throw new ArgumentException(name);
        }

        private static void Call(object owner, string method, params object[] args)
        {
            // An empty args array is passed as null so that parameterless methods can be invoked.
            // A handler gets its arguments in order, for example (null, EventArgs.Empty).
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args.Length == 0 ? null : args);
            // DoEvents lets messages posted by the call be processed before the caller goes on.
            Application.DoEvents();
        }

        /// <summary>Runs the UI's messages until the condition holds (at most the seconds given).</summary>
        private static void Pump(Func<bool> done, int seconds = 20)
        {
            var until = DateTime.Now.AddSeconds(seconds);
            // The wait ends silently on timeout, and callers assert afterwards. With a condition
            // that is always false, it is a plain wait of the given seconds.
            while (!done() && DateTime.Now < until)
            {
                Application.DoEvents();
                // The short sleep keeps the loop from spinning at full CPU between message
                // batches.
                Thread.Sleep(25);
            }
        }
    }
}
