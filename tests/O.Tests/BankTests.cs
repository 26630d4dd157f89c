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
        private static IClientCacheReader Cache
        {
            get { return GContext.Get<IClientCacheReader>(); }
        }

        private static void Pump(Func<bool> done)
        {
            for (int i = 0; i < 400 && !done(); i++)
            {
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
            var seen = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && f.IsHandleCreated).ToList())
                {
                    var text = form.Text + "|" + Texts(form);
                    seen.Add(text);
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
                timer.Stop();
                timer.Dispose();
            }
            return seen;
        }

        private static string Texts(Control control)
        {
            return string.Join(" ", control.Controls.Cast<Control>().Select(c => c.Text + " " + Texts(c)));
        }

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
            public void UpdateFee(LSOUTPUT_银行间公共_银行间费用计算 result) { Fees = result.BankfeeOut; }
        }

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

        private static BankInsResult PlaceBond(string code, int direction, long faceWan, double netPrice)
        {
            var view = new BondView();
            new BondPresenter(view).InsOrder(BondOrder(code, direction, faceWan, netPrice));
            Pump(() => view.Result != null || view.Error != null);
            Assert.Null(view.Error);
            return view.Result;
        }

        private class ConfirmView : IBondConfirmView
        {
            public BankConfirmResult Result;
            public Exception Error;

            public void FailHandle(Exception ex) { Error = ex; }
            public void ConfirmOptionLoad() { }
            public void ConfirmResult(BankConfirmResult result) { Result = result; }
            public bool OrderRiskConfirm(List<RuleInfo> args) { return true; }
        }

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

        /// <summary>A swap placed and confirmed whole; its deal number.</summary>
        private static int ConfirmedSwap(double notionalWan)
        {
            var view = new IrsView();
            new RateExchangeOrderPresenter(view).InsOrder(Swap(notionalWan));
            Pump(() => view.Result != null || view.Error != null);
            Assert.Null(view.Error);
            var deal = Swap(notionalWan);
            deal.InsId = view.Result.InsId;
            deal.InsStockId = 1;
            deal.OutDealNo = "CBT-IRS-" + view.Result.InsId;
            new RateExchangeConfirmPresenter(view).RateExchangeConfirm(deal);
            Pump(() => view.Confirmed != null || view.Error != null);
            Assert.Null(view.Error);
            Assert.Equal(0, view.Confirmed.ErrorNo);
            Cache.OntheWayRateExchange.RefreshFromServer();
            return view.Confirmed.ConfirmNo;
        }

        private class IrsAfterView : IIrsRatePanelView, IIrsReverseConfirmPanelView, IIrsCashFlowView
        {
            public List<IrsRateResult> Rates;
            public List<IrsReverseOperateResultForm> Reverses;
            public List<IrsCashFlowReCalcResultForm> Recalcs;
            public Exception Error;

            public void FailHander(Exception ex) { Error = ex; }
            public void FailHandle(Exception ex) { Error = ex; }
            public void IrsRateResult(List<IrsRateResult> result) { Rates = result; }
            public void IrsReverseResult(List<IrsReverseOperateResultForm> result) { Reverses = result; }
            public void ShowCashFlowReCalcResult(List<IrsCashFlowReCalcResultForm> results) { Recalcs = results; }
        }

        [Fact]
        public void B9_SwapInterestIsSettledForBothLegsAndRolledBack()
        {
            int dealNo = ConfirmedSwap(5000);
            var view = new IrsAfterView();
            var presenter = new IrsRateConfirmPrsenter(view);
            presenter.RateConfirm(new List<int> { dealNo });
            Pump(() => view.Rates != null || view.Error != null);
            Assert.Null(view.Error);
            Assert.Equal(2, view.Rates.Count);
            Assert.All(view.Rates, r => Assert.Equal(0, r.ErrorNo));
            // 5000万 at 2.6% for the first quarter (2026-12-16 to 2027-03-16, 90 days) on the own leg.
            var own = view.Rates.Single(r => r.RateExchangeType == '1');
            Assert.InRange(own.OccurBalance, 5000 * 10000 * 0.026 * 88 / 365, 5000 * 10000 * 0.026 * 92 / 360);
            Cache.RateExchangePayment.RefreshFromServer();
            Assert.Equal(2, Cache.RateExchangePayment.GetAll().Count(p => p.DealNo == dealNo));

            view.Rates = null;
            presenter.RateRollBack(new List<int> { dealNo });
            Pump(() => view.Rates != null || view.Error != null);
            Assert.Null(view.Error);
            Assert.All(view.Rates, r => Assert.Equal(0, r.ErrorNo));
            Cache.RateExchangePayment.RefreshFromServer();
            Assert.DoesNotContain(Cache.RateExchangePayment.GetAll(), p => p.DealNo == dealNo);
        }

        [Fact]
        public void B10_SwapReversalIsSubmittedExecutedAndRolledBack()
        {
            int dealNo = ConfirmedSwap(3000);
            var view = new IrsAfterView();
            var presenter = new IrsReverseConfirmPresenter(view);
            presenter.ReverseSubmit(new List<int> { dealNo });
            Pump(() => view.Reverses != null || view.Error != null);
            Assert.Null(view.Error);
            Assert.Equal(0, view.Reverses.Single().ErrorNo);

            // 1000万 of the 3000万 reversed with the same counterparty.
            view.Reverses = null;
            presenter.ReverseExecute(new List<IrsReverseInParam> { new IrsReverseInParam { DealNo = dealNo, NotionalPrincipalBalance = 1000, IrsContraRivalId = 1, ContraContactNo = "CT-B10" } });
            Pump(() => view.Reverses != null || view.Error != null);
            Assert.Null(view.Error);
            Assert.Equal(0, view.Reverses.Single().ErrorNo);
            Cache.OntheWayRateExchange.RefreshFromServer();
            Assert.Equal(2000 * 10000d, Cache.OntheWayRateExchange.GetPK(dealNo, false).NotionalPrincipalBalance, 2);

            view.Reverses = null;
            presenter.ReverseRollBack(new List<int> { dealNo });
            Pump(() => view.Reverses != null || view.Error != null);
            Assert.Null(view.Error);
            Assert.Equal(0, view.Reverses.Single().ErrorNo);
            Cache.OntheWayRateExchange.RefreshFromServer();
            Assert.Equal(3000 * 10000d, Cache.OntheWayRateExchange.GetPK(dealNo, false).NotionalPrincipalBalance, 2);
        }

        [Fact]
        public void B11_SwapCashFlowsAreRecalculatedForEachLegToExpiry()
        {
            int dealNo = ConfirmedSwap(2000);
            var view = new IrsAfterView();
            new IrsCashFlowPresenter(view).ReCalcAsync(new List<int> { dealNo });
            Pump(() => view.Recalcs != null || view.Error != null);
            Assert.Null(view.Error);
            Assert.Equal(0, view.Recalcs.Single().ErrorNo);
            Cache.RateExchangeCashFlow.RefreshFromServer();
            var flows = Cache.RateExchangeCashFlow.GetAll().Where(f => f.DealNo == dealNo).ToList();
            // A year of quarterly payments on each leg.
            Assert.Equal(8, flows.Count);
            Assert.Equal(20271216, flows.Max(f => f.SettleDate));
        }

        private class DownView : IBankDownInsPanelView, IBankDownDealPanelView
        {
            public BankDownInsHandMatchResult Matched;
            public BankDownDealRollBackMatchResult RolledBack;
            public Exception Error;

            public void OnError(Exception exception) { Error = exception; }
            public void RefreshViewNow() { }
            public void BeginUpdate() { }
            public void EndUpdate() { }
            public void ShowResult(BankDownInsHandMatchResult result) { Matched = result; }
            public void ShowResult(BankDownDealRollBackMatchResult result) { RolledBack = result; }
        }

        [Fact]
        public void B12_DownstreamDealIsMatchedByHandToItsInstructionAndTheMatchRolledBack()
        {
            // The CFETS deal CBT20261215000201 (sell 500万 of 21国开10) is matched to instruction 4, the open sale of it.
            Cache.BankSelfDeal.RefreshFromServer();
            var down = new BankDownSelfDealEntity { CacheItem = Cache.BankSelfDeal.GetAll().Single(d => d.DealNo == "CBT20261215000201") };
            Assert.Equal('0', down.OpertateStatus);
            var view = new DownView();
            new BankDownInsPanelPresenter(view).AysncHandMatch(new HandMatchEntity
            {
                DealNo = down.DealConfirmNo, BankdownDealStatus = down.BankdownDealStatus, DealtrType = down.DealtrType,
                SelfTradeDir = down.SelfEnreustDorection, DealTime = down.DealTime, InsId = 4, InsStockId = 1,
                StockCode = "210210", EntrustDirection = 2, InsAmount = 500, InsPrice = 101.2
            });
            Pump(() => view.Matched != null || view.Error != null);
            Assert.Null(view.Error);
            Assert.Equal(0, view.Matched.ErrorNo);
            Cache.BankSelfDeal.RefreshFromServer();
            Cache.BankInsStock.RefreshFromServer();
            down = new BankDownSelfDealEntity { CacheItem = Cache.BankSelfDeal.GetAll().Single(d => d.DealNo == "CBT20261215000201") };
            Assert.Equal('1', down.OpertateStatus);
            Assert.Equal(4, down.InsId);
            Assert.Equal(0d, new BankInsEntity { CacheItem = Cache.BankIns.GetPK(4) }.UnDealAmount, 4);

            // The same deal cannot be matched twice.
            view.Matched = null;
            new BankDownInsPanelPresenter(view).AysncHandMatch(new HandMatchEntity
            {
                DealNo = down.DealConfirmNo, BankdownDealStatus = down.BankdownDealStatus, DealtrType = down.DealtrType,
                SelfTradeDir = down.SelfEnreustDorection, DealTime = down.DealTime, InsId = 4, InsStockId = 1
            });
            Pump(() => view.Matched != null || view.Error != null);
            Assert.NotEqual(0, view.Matched.ErrorNo);

            new BankDownDealPanelPresenter(view).AysncRollBackMatch(down);
            Pump(() => view.RolledBack != null || view.Error != null);
            Assert.Null(view.Error);
            Assert.Equal(0, view.RolledBack.ErrorNo);
            Cache.BankSelfDeal.RefreshFromServer();
            Cache.BankInsStock.RefreshFromServer();
            Assert.Equal('0', new BankDownSelfDealEntity { CacheItem = Cache.BankSelfDeal.GetAll().Single(d => d.DealNo == "CBT20261215000201") }.OpertateStatus);
            Assert.Equal(500d, new BankInsEntity { CacheItem = Cache.BankIns.GetPK(4) }.UnDealAmount, 4);
        }

        /// <summary>Shows the panel in a form of its own until done says the rows have come; the rows of its grid.</summary>
        private static List<T> Rows<T>(Control panel, Func<List<T>, bool> done)
        {
            using (var form = new Form { Width = 1000, Height = 500 })
            {
                panel.Dock = DockStyle.Fill;
                form.Controls.Add(panel);
                form.Show();
                List<T> rows = null;
                Pump(() =>
                {
                    var grid = All(panel).OfType<DevExpress.XtraGrid.GridControl>().First();
                    rows = (grid.DataSource as System.Collections.IEnumerable ?? new object[0]).OfType<T>().ToList();
                    return done(rows);
                });
                form.Close();
                return rows;
            }
        }

        private static IEnumerable<Control> All(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        [Fact]
        public void B15_HoldingsOfAUnitAndThePledgesOfARepoDealAreShown()
        {
            var holdings = Rows<BondPositionEntity>(new BondPositionPanel { AssetId = 1, CombiId = 1 }, r => r.Any(p => p.CacheItem.ReportCode == "200205"));
            Assert.Contains(holdings, p => p.CacheItem.ReportCode == "200205");
            Assert.All(holdings, p => Assert.Equal(1, p.CacheItem.CombiId));

            // The seed's pledged repo deal (serial 2) is secured by 500万 face of 21国开10.
            var pledges = Rows<TradePledgeModel>(new TradePledgePanel { ConfirmNo = 2 }, r => r.Count > 0);
            var pledge = pledges.Single();
            Assert.Equal("210210", pledge.CacheItem.ReportCode);
            Assert.Equal(5000000d, pledge.CacheItem.MortgageAmount, 2);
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
            var shown = BankConfirmInsPanel.RepoConvertToDataSet(ins).Tables[DataSource.TableName_Data].Rows[0][DataSource.ColName_EntrustDirecition];
            Assert.Equal("买入", shown);
            Assert.Equal(Cache.EntrustDirectionDefine.GetPK(ins.EntrustDirectID, false).EntrustDirectionName, shown);
        }

        [Fact]
        public void B7_B8_BondDealIsConfirmedAgainstItsInstructionAndRolledBack()
        {
            var ins = PlaceBond("200205", 1, 100, 100.2);

            var confirmed = ConfirmBond(ins, 40, "CBT-B7-1");
            Assert.Equal(0, confirmed.ErrorNo);
            var deal = Cache.BankDealConfirm.GetPK(confirmed.ConfirmNo);
            Assert.False(deal.IsNull());
            Cache.BankInsStock.RefreshFromServer();
            var entity = new BankInsEntity { CacheItem = Cache.BankIns.GetPK(ins.InsId) };
            Assert.Equal(60d, entity.UnDealAmount, 4);

            // More than is left of the instruction is refused.
            var tooMuch = ConfirmBondFails(ins, 80);
            Assert.Contains("超过指令未成交数量", tooMuch.Message);

            var view = new DealView { InsId = ins.InsId };
            new BankDealPresenter(view).AsyncRollBack(new List<int> { confirmed.ConfirmNo });
            Pump(() => view.Results != null || view.Error != null);
            Assert.Null(view.Error);
            Assert.Equal(0, view.Results.Single().ErrorNo);
            Cache.BankDealConfirm.RefreshFromServer();
            Assert.Equal(BankRollbackType.HaveRollback, Cache.BankDealConfirm.GetPK(confirmed.ConfirmNo).RollbackStatus);
            Cache.BankInsStock.RefreshFromServer();
            Assert.Equal(100d, new BankInsEntity { CacheItem = Cache.BankIns.GetPK(ins.InsId) }.UnDealAmount, 4);
        }

        [Fact]
        public void B8_RefreshOnTheAllDealsScreenDropsADealRolledBackElsewhere()
        {
            var deal = ConfirmBond(PlaceBond("200205", 1, 100, 100.2), 100, "CBT-F5");
            using (var main = new O.Client.MainForm())
            {
                main.Show();
                main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(m => m.Text == "银行间")
                    .DropDownItems.OfType<ToolStripItem>().Single(m => m.Text == "全部成交").PerformClick();
                Func<bool> listed = () => All(main).OfType<DevExpress.XtraGrid.GridControl>()
                    .Any(g => (g.DataSource as System.Collections.IEnumerable ?? new object[0]).OfType<BankAllDealEntity>().Any(d => d.DealConfirmNo == deal.ConfirmNo));
                Pump(listed);
                Assert.True(listed());

                // Rolled back from a deal list of its own kind (another tab): 刷新(F5) here shows it gone.
                var view = new DealView();
                new BankDealPresenter(view).AsyncRollBack(new List<int> { deal.ConfirmNo });
                Pump(() => view.Results != null || view.Error != null);
                Assert.Equal(0, view.Results.Single().ErrorNo);
                main.RefreshCurrent();
                Pump(() => !listed());
                Assert.False(listed());
            }
        }

        private static Exception ConfirmBondFails(BankInsResult ins, long faceWan)
        {
            var order = BondOrder("200205", 1, faceWan, 100.2);
            order.InsId = ins.InsId;
            order.InsStockId = 1;
            order.OutDealNo = "CBT-B7-2";
            var view = new ConfirmView();
            new BondConfirmPresenter(view).BondConfirm(order);
            Pump(() => view.Result != null || view.Error != null);
            Assert.NotNull(view.Error);
            return view.Error;
        }

        private class ContactView : IBankBaseView
        {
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
            Pump(() => view.Done == 1 || view.Error != null);
            Assert.Null(view.Error);
            var added = Cache.TradeRivalLinkman.Find(l => l.RivalCode == "B003" && l.Linkman == "陈经理");
            Assert.NotNull(added);

            presenter.AsyncModifyRivalTrader(view, new LinkInfoRecord { RivalCode = "B003", ContactId = added.ContactId, LinkManName = "陈经理", Phone = "0755-2", FaxNo = "", Email = "", Address = "" });
            Pump(() => view.Done == 2 || view.Error != null);
            Assert.Equal("0755-2", Cache.TradeRivalLinkman.GetPK(added.ContactId).PhoneNo);

            presenter.AsyncDeleteRivalTrader(view, new RivalTraderEntity(Cache.TradeRivalLinkman.GetPK(added.ContactId)));
            Pump(() => view.Done == 3 || view.Error != null);
            Assert.Null(view.Error);
            Assert.True(Cache.TradeRivalLinkman.GetPK(added.ContactId).IsNull());
        }

        [Fact]
        public void B14_PricingAndCalendarHelpersAnswerFromTheServer()
        {
            // 22国开05: 3.00% a year from 2022-04-15; on 2026-12-16, 245 days of the coupon year have run.
            var interest = BankCommonPresenter.GetAssureInterest(null, "220205", 5, 20261216);
            Assert.Equal(3.0 * 245 / 365, interest, 2);
            // The panels pass and read yields as fractions (MatchOrderPanel divides by 100).
            var full = BankCommonPresenter.CalcFullPrice("220205", 5, 20261216, 0.022, '1');
            Assert.True(full > 100 + interest, "full " + full + " interest " + interest);
            Assert.Equal(0.022, BankCommonPresenter.CalcYield("220205", 5, 20261216, full, '1'), 5);
            Assert.True(new DataBaseService().GetMsMaturity("220205", 5) > 0);
            // 2026-12-18 is a Friday: the next trade day is Monday the 21st.
            Assert.Equal(20261221, BankCommonPresenter.GetNextTradeDate(20261218, 1));
        }
    }
}
