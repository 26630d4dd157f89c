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

        [Fact]
        public void B1_BondInstructionGoesThroughRiskTrialFeeAndIsPlaced()
        {
            // Risk trial: 6000万 face breaks the warning rule (over 5000万) and shows it; 100万 passes.
            var service = new DataBaseService();
            bool passed = true;
            var shown = Answering(() => passed = service.BondRiskService(null, BondOrder("200205", 1, 6000, 100.2)), t => DialogResult.Cancel);
            Assert.False(passed);
            Assert.Contains(shown, t => t.Contains("触发预警规则"));
            shown = Answering(() => passed = service.BondRiskService(null, BondOrder("200205", 1, 100, 100.2)), t => DialogResult.OK);
            Assert.True(passed);

            var view = new BondView();
            var presenter = new BondPresenter(view);
            presenter.GetBankAllFee(BondOrder("200205", 1, 100, 100.2));
            Pump(() => view.Fees != null || view.Error != null);
            Assert.Null(view.Error);
            Assert.True(view.Fees.Single().FeeJy > 0);

            presenter.InsOrder(BondOrder("200205", 1, 100, 100.2));
            Pump(() => view.Result != null || view.Error != null);
            Assert.Null(view.Error);
            Assert.Equal(0, view.Result.ErrorNo);
            var placed = Cache.BankIns.GetPK(view.Result.InsId);
            Assert.False(placed.IsNull());
            Assert.Equal((int)BarTradeTypeEnumPub.BOND, placed.InsDisplayType);
            Cache.BankInsStock.RefreshFromServer();
            Assert.Equal(100 * 10000 / 100, Cache.BankInsStock.Get1(view.Result.InsId).Single().InsAmount);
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

        private class RepoView : IRepoOrderView
        {
            public RepoInsResult Result;
            public Exception Error;

            public void FailHandle(Exception ex) { Error = ex; }
            public void InsOptionLoad() { }
            public void OrderRiskErrorNoFail(string args) { }
            public void OrderRiskFail(List<RuleInfo> args) { }
            public bool OrderRiskConfirm(List<RuleInfo> args) { return true; }
            public void OrderRiskSuss() { }
            public void OrderResult(RepoInsResult result) { Result = result; }
            public void UpdateFee(LSOUTPUT_银行间公共_银行间费用计算 result) { }
        }

        private class RepoConfirmView : IRepoConfirmView
        {
            public RepoConfirmResult Result;
            public Exception Error;

            public void FailHandle(Exception ex) { Error = ex; }
            public void ConfirmResult(RepoConfirmResult result) { Result = result; }
            public bool OrderRiskConfirm(List<RuleInfo> args) { return true; }
        }

        private static RepoOrderParam Repo(double balanceWan)
        {
            return new RepoOrderParam
            {
                FundId = 1, AssetId = 1, CombiId = 1, MarketNo = 5, ReportCode = "R007", EntrustDirection = (int)EntrustDirectionEnum.BondRepo,
                RepoBalance = balanceWan, RepoRate = 1.9, RepoDays = 7, Useday = 7, ClearSpeed = 1, FirstSettleType = '0', ExpireSettleType = '0',
                TradeRivalNo = 2, TradeRivalCode = "B002", LinkManNo = 2, TradeOperator = 1001, InsBeginDate = 20261215, InsEndDate = 20261215, InsPriority = 1,
                RiskWarnFlag = '1', Remark = "B2",
                FirstSettlementDate = new DateTime(2026, 12, 16), DueSettlementDate = new DateTime(2026, 12, 23)
            };
        }

        [Fact]
        public void B2_B7_PledgedRepoInstructionWithItsPledgeIsPlacedAndConfirmed()
        {
            // 1000万 borrowed against 1200万 face of 20国开05.
            var pledge = new RepoPreviewEntity(new MortgageStockInfo
            {
                FundId = 1, AssetId = 1, CombiId = 1, StockCode = "200205", MarketNo = 5, StockName = "20国开05", FaceAmount = 120000, Rate = 100
            });
            var view = new RepoView();
            new RepoPresenter(view).InsOrder(Repo(1000), new List<RepoPreviewEntity> { pledge });
            Pump(() => view.Result != null || view.Error != null);
            Assert.Null(view.Error);
            Assert.Equal(0, view.Result.ErrorNo);
            Cache.BankIns.RefreshFromServer();
            Cache.PledgedBondIns.RefreshFromServer();
            var ins = Cache.BankIns.GetPK(view.Result.InsId);
            Assert.Equal((int)BarTradeTypeEnumPub.REPO, ins.InsDisplayType);
            var pledged = Cache.PledgedBondIns.GetAll().Where(p => p.InsId == view.Result.InsId).ToList();
            Assert.Equal("200205", pledged.Single().ReportCode);

            // The whole amount dealt, with the pledge, against the instruction.
            var order = Repo(1000);
            order.InsId = view.Result.InsId;
            order.InsStockId = 1;
            order.DealBalance = 1000;
            order.DueHuankuanBalance = 1000 * 10000 * (1 + 0.019 * 7 / 365);
            order.OutDealNo = "CBT-B7-R";
            var confirm = new RepoConfirmView();
            new RepoConfirmPresenter(confirm).RepoConfirm(order, new List<RepoConfirmPreEntity>
            {
                new RepoConfirmPreEntity { StockCode = "200205", MarketNo = 5, FundId = 1, AssetId = 1, ComboId = 1, PositionAmount = 120000, Rate = 100 }
            });
            Pump(() => confirm.Result != null || confirm.Error != null);
            Assert.Null(confirm.Error);
            Assert.Equal(0, confirm.Result.ErrorNo);
            Cache.BankDealConfirm.RefreshFromServer();
            Assert.Equal(view.Result.InsId, Cache.BankDealConfirm.GetPK(confirm.Result.ConfirmNo).InsId);
            Cache.BankInsStock.RefreshFromServer();
            Assert.Equal(0d, new BankInsEntity { CacheItem = Cache.BankIns.GetPK(view.Result.InsId) }.UnDealAmount, 4);
        }

        private class OutRightView : IOutRightRepoOrderView, IOutRightRepoConfirmView
        {
            public OutRightRepoInsResult Result;
            public OutRightRepoConfirmResult Confirmed;
            public Exception Failure;

            public void Error(Exception ex) { Failure = ex; }
            public void InsOptionLoad() { }
            public void UpdateFee(LSOUTPUT_银行间公共_银行间费用计算 result) { }
            public bool OrderRiskConfirm(List<RuleInfo> args) { return true; }
            public void OrderResult(OutRightRepoInsResult result) { Result = result; }
            public void ConfirmResult(OutRightRepoConfirmResult result) { Confirmed = result; }
        }

        [Fact]
        public void B3_B7_OutrightRepoInstructionIsPlacedAndConfirmed()
        {
            // 买断式正回购: 500万 face of 22国开05 sold now at 101.0 and bought back in 7 days at 101.05.
            var order = new OutRightRepoInputParamEntity
            {
                FundId = 1, AssetId = 1, CombiId = 1, MarketNo = 5, RepoReportCode = "OR007", PledgeReportCode = "220205",
                EntrustDirection = 1, ClearSpeed = 1, InsBeginDate = 20261215, InsEndDate = 20261215,
                FirstSettleDate = 20261216, ExpireSettleDate = 20261223, RepoDays = 7, RepoRate = 0.0185,
                InsAmount = 500, FaceBalance = 500 * 10000, FirstNetPrice = 101.0, ExpireNetPrice = 101.05,
                FirstFullPrice = 102.0, ExpireFullPrice = 102.1, FirstSettleBalance = 500 * 100 * 102.0, ExpireSettleBalance = 500 * 100 * 102.1,
                FirstSettleType = '0', ExpireSettleType = '0', RivalNo = 1, RivalCode = "B001", LinkManNo = 1,
                TradeOperator = 1001, InsPriority = 1, RiskWarnFlag = '1', Remark = "B3"
            };
            var view = new OutRightView();
            new OutRightRepoOrderPresenter(view).InsOrder(order);
            Pump(() => view.Result != null || view.Failure != null);
            Assert.Null(view.Failure);
            Assert.Equal(0, view.Result.ErrorNo);
            Cache.BankIns.RefreshFromServer();
            Assert.Equal((int)BarTradeTypeEnumPub.OUTRIGHTREPO, Cache.BankIns.GetPK(view.Result.InsId).InsDisplayType);

            var deal = new OutRightRepoConfirmEntity
            {
                InsId = view.Result.InsId, InsStockId = 1, FundId = 1, AssetId = 1, CombiId = 1, MarketNo = 5,
                RepoReportCode = "OR007", PledgeReportCode = "220205", EntrustDirection = 1, ClearSpeed = 1,
                FirstSettleDate = 20261216, ExpireSettleDate = 20261223, RepoDays = 7, RepoRate = 0.0185,
                InsAmount = 500, FaceBalance = 500 * 10000, FirstNetPrice = 101.0, ExpireNetPrice = 101.05,
                FirstFullPrice = 102.0, ExpireFullPrice = 102.1, FirstSettleBalance = 500 * 100 * 102.0, ExpireSettleBalance = 500 * 100 * 102.1,
                FirstSettleType = '0', ExpireSettleType = '0', RivalNo = 1, RivalCode = "B001", LinkManNo = 1,
                RiskWarnFlag = '1', DealNo = "CBT-B7-OR", ConfirmDate = 20261215, Remark = "B7"
            };
            new OutRightRepoConfirmPresenter(view).Confirm(deal);
            Pump(() => view.Confirmed != null || view.Failure != null);
            Assert.Null(view.Failure);
            Assert.Equal(0, view.Confirmed.ErrorNo);
            Cache.BankDealConfirm.RefreshFromServer();
            Assert.Equal(view.Result.InsId, Cache.BankDealConfirm.GetPK(view.Confirmed.ConfirmNo).InsId);
        }

        private class MatchView : IMatchOrderView, IMatchConfirmView
        {
            public List<BankInsResult> Results;
            public List<BankConfirmResult> Confirmed;
            public Exception Error;

            public void FailHandle(Exception ex) { Error = ex; }
            public void InsOptionLoad() { }
            public void ConfirmOptionLoad() { }
            public void OrderRiskErrorNoFail(string args) { }
            public void OrderRiskFail(List<RuleInfo> args) { }
            public bool OrderRiskConfirm(List<RuleInfo> args) { return true; }
            public bool ConfirmRiskConfirm(List<RuleInfo> args) { return true; }
            public void OrderRiskSuss() { }
            public void OrderResult(List<BankInsResult> result) { Results = result; }
            public void UpdateFee(LSOUTPUT_银行间公共_银行间费用计算 result) { }
            public void ConfirmResult(List<BankConfirmResult> result) { Confirmed = result; }
        }

        private static MatchOrderIn MatchLeg(string code, int direction, long faceWan, double netPrice)
        {
            return new MatchOrderIn
            {
                FundId = 1, AssetId = 1, CombiId = 1, MarketNo = 5, StockCode = code, EntrustDirection = direction, FaceNumber = faceWan,
                InsPrice = netPrice, FullPrice = netPrice + 0.6, SettleBalance = faceWan * 100 * (netPrice + 0.6), Yield = 2.2,
                ClearSpeed = 1, FirstSettleType = '0', RivalNo = 1, RivalCode = "B001", LinkManNo = 1, TradeOperator = 1001,
                InsBeginDate = 20261215, InsEndDate = 20261215, InsPriority = 1, RiskWarnFlag = '1', Remark = "B4"
            };
        }

        [Fact]
        public void B4_B7_MatchInstructionOfTwoBondsIsOneBatchAndIsConfirmedTogether()
        {
            // Buy 100万 of 22国开05 against selling 100万 of 20国开05.
            var legs = new List<MatchOrderIn> { MatchLeg("220205", 1, 100, 100.8), MatchLeg("200205", 2, 100, 100.3) };
            var view = new MatchView();
            new MatchPresenter(view).InsOrder(legs);
            Pump(() => view.Results != null || view.Error != null);
            Assert.Null(view.Error);
            Assert.Equal(2, view.Results.Count);
            Assert.All(view.Results, r => Assert.Equal(0, r.ErrorNo));
            Cache.BankIns.RefreshFromServer();
            var placed = view.Results.Select(r => Cache.BankIns.GetPK(r.InsId)).ToList();
            Assert.All(placed, i => Assert.Equal((int)BarTradeTypeEnumPub.MATCH, i.InsDisplayType));
            Assert.Single(placed.Select(i => i.InsBatchSerialNo).Distinct());

            var deals = legs.Select((leg, i) => new MatchConfirmIn
            {
                InsId = view.Results[i].InsId, InsStockId = 1, FundId = 1, AssetId = 1, CombiId = 1, MarketNo = 5, StockCode = leg.StockCode,
                EntrustDirection = leg.EntrustDirection, FaceNumber = leg.FaceNumber, InsPrice = leg.InsPrice, FullPrice = leg.FullPrice,
                SettleBalance = leg.SettleBalance, Yield = leg.Yield, ClearSpeed = 1, FirstSettleType = '0', RivalNo = 1, RivalCode = "B001", LinkManNo = 1,
                OutDealNo = "CBT-B7-M" + i, TradeRemark = "B7"
            }).ToList();
            new MatchConfirmPresenter(view).MatchConfirm(deals);
            Pump(() => view.Confirmed != null || view.Error != null);
            Assert.Null(view.Error);
            Assert.All(view.Confirmed, r => Assert.Equal(0, r.ErrorNo));
            Cache.BankInsStock.RefreshFromServer();
            Assert.All(view.Results, r => Assert.Equal(0d, new BankInsEntity { CacheItem = Cache.BankIns.GetPK(r.InsId) }.UnDealAmount, 4));
        }

        private class PrimaryView : IPrimaryConfirmView
        {
            public PrimaryConfirmResult Result;
            public Exception Error;

            public void FailHandle(Exception ex) { Error = ex; }
            public void ConfirmOptionLoad() { }
            public void ConfirmResult(PrimaryConfirmResult result) { Result = result; }
        }

        [Fact]
        public void B7_PrimaryMarketDealIsConfirmedAndTheHoldingGrows()
        {
            // 1000万 of the new issue 26国开01 won at par.
            var before = Cache.OutBankPosition.GetAll().Where(p => p.ReportCode == "260301" && p.CombiId == 1).Sum(p => p.CurrentAmount);
            var view = new PrimaryView();
            ((IPrimaryConfirmPresenter)new PrimaryConfirmPresenter(view)).PrimaryConfirm(new PrimaryOrderIn
            {
                FundId = 1, AssetId = 1, CombiId = 1, MarketNo = 5, StockCode = "260301", InsPrice = 100, InsFaceBalance = 1000,
                InsBalance = 1000 * 10000, PaymentDate = 20261217, FeeDealType = '0', FeeSx = 500, RivalNo = 1, RivalCode = "B001", LinkManNo = 1, InsRemark = "B7"
            });
            Pump(() => view.Result != null || view.Error != null);
            Assert.Null(view.Error);
            Assert.Equal(0, view.Result.ErrorNo);
            Cache.OutBankPosition.RefreshFromServer();
            var after = Cache.OutBankPosition.GetAll().Where(p => p.ReportCode == "260301" && p.CombiId == 1).Sum(p => p.CurrentAmount);
            Assert.Equal(before + 1000 * 10000, after, 2);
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
                OwnerRate = 2.6, OwnerRateType = '1', IrsOwnerPayPeriod = "3M", IrsOwnerRatePeriod = "3M", OwnerCalcDaysType = '1', OwnerCalcMethod = '1',
                OwnerDayType = '1', OwnerPayDateType = '1', OwnerFirstPayDate = 20270316, OwnerFirstRateDate = 20261216,
                RivalRate = 1.85, RivalRateType = '2', IrsRivalPayPeriod = "3M", IrsRivalRatePeriod = "7D", RivalCalcDaysType = '1', RivalCalcMethod = '1',
                RivalDayType = '1', RivalPayDateType = '1', RivalFirstPayDate = 20270316, RivalFirstRateDate = 20261216, Remark = "B5"
            };
        }

        [Fact]
        public void B5_B7_SwapInstructionAndTemplateAreSavedAndTheSwapIsConfirmed()
        {
            var view = new IrsView();
            var presenter = new RateExchangeOrderPresenter(view);
            var template = RateExchangeTemplate.Instance;
            template.TemplateName = "B5 季付浮动";
            template.FloatPayPeriod = "3M";
            if (!RateExchangeTemplate.TemplatesInstance.Contains(template)) RateExchangeTemplate.TemplatesInstance.Add(template);
            presenter.TemplateSave(template);
            Pump(() => view.TemplatesLoaded || view.Error != null);
            Assert.Null(view.Error);
            var saved = System.IO.File.ReadAllText(System.IO.Directory.GetFiles(GContext.Get<IAppPath>().ConfigPath, "*.xml")
                .First(f => System.IO.File.ReadAllText(f).Contains("B5 季付浮动")));
            Assert.Contains("3M", saved);

            presenter.InsOrder(Swap(5000));
            Pump(() => view.Result != null || view.Error != null);
            Assert.Null(view.Error);
            Assert.Equal(0, view.Result.ErrorNo);
            Cache.BankIns.RefreshFromServer();
            Assert.Equal((int)BarTradeTypeEnumPub.Rate_Change, Cache.BankIns.GetPK(view.Result.InsId).InsDisplayType);

            var deal = Swap(5000);
            deal.InsId = view.Result.InsId;
            deal.InsStockId = 1;
            deal.OutDealNo = "CBT-B7-IRS";
            deal.TradeRemark = "B7";
            new RateExchangeConfirmPresenter(view).RateExchangeConfirm(deal);
            Pump(() => view.Confirmed != null || view.Error != null);
            Assert.Null(view.Error);
            Assert.Equal(0, view.Confirmed.ErrorNo);
            Cache.OntheWayRateExchange.RefreshFromServer();
            Assert.Contains(Cache.OntheWayRateExchange.GetAll(), d => d.DealNo == view.Confirmed.ConfirmNo);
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
        public void B6_HubListsTheTradersInstructionsAndOpeningOneMarksItRead()
        {
            // An instruction given to the signed-in trader (1001) shows in the hub, new.
            var order = BondOrder("200205", 1, 10, 100.1);
            order.TradeOperator = 1001;
            var view = new BondView();
            new BondPresenter(view).InsOrder(order);
            Pump(() => view.Result != null || view.Error != null);
            Assert.Null(view.Error);
            int insId = view.Result.InsId;
            Cache.BankIns.RefreshFromServer();
            Cache.BankInsStock.RefreshFromServer();

            var hub = new BankConfirmInsPanel { Dock = DockStyle.Fill };
            using (var form = new Form { Width = 1200, Height = 600 })
            {
                form.Controls.Add(hub);
                form.Show();
                Pump(() => hub.SourceList.Any(i => i.InsId == insId));
                var entity = hub.SourceList.Single(i => i.InsId == insId);
                Assert.True(entity.IsNewIns);
                // Instructions of other traders are not listed.
                Assert.All(hub.SourceList, i => Assert.Equal(1001, i.CacheItem.TradeOperator));

                // Opening it shows the bond confirm form (closed unconfirmed here) and marks it read.
                var shown = Answering(() => hub.InsDataDoubleClick(entity), t => DialogResult.Cancel);
                Assert.NotEmpty(shown);
                Assert.False(entity.IsNewIns);
                form.Close();
            }
            Pump(() => false);
            Cache.BankIns.RefreshFromServer();
            Assert.False(new BankInsEntity { CacheItem = Cache.BankIns.GetPK(insId) }.IsNewIns);

            // The service stores the flag both ways.
            new DataBaseService().UpdateInsNewFlags(new List<int> { insId }, false);
            Cache.BankIns.RefreshFromServer();
            Assert.True(new BankInsEntity { CacheItem = Cache.BankIns.GetPK(insId) }.IsNewIns);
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
