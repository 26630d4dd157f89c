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
                foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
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
                ClearSpeed = 0, FirstSettleType = '0', YieldType = '1', Yield = 2.1, RivalNo = 1, RivalCode = "R001", LinkManNo = 1,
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
    }
}
