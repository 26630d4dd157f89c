using O.Common.GlobalContext;
using O.Common.LogicServiceEQ;
using Xunit;

namespace O.Tests
{
    /// <summary>LSControllerEQ's services, as the client joins them, against the server stand-in's store.</summary>
    [Collection("client")]
    public class LSControllerEQTests
    {
        [Fact]
        public void TheStrategyParametersOfAnAdviceComeFromTheStore()
        {
            var eq = GContext.Get<LSControllerEQ>();

            var simulated = eq.LS_沪深投资建议_根据投资建议获取策略参数.Call(new LSINPUT_沪深投资建议_根据投资建议获取策略参数 { AdviseId = 102 });
            var real = eq.LS_沪深投资建议_根据投资建议获取策略参数.Call(new LSINPUT_沪深投资建议_根据投资建议获取策略参数 { AdviseId = 101 });

            // Advice 102 answers scheme type '2' with one strategy row, and advice 101 answers
            // type '1' with one scheme row for 600000; the two cases check different lists of the
            // reply.
            Assert.Equal('2', simulated.SchemeType);
            var strategy = Assert.Single(simulated.JyOadviseStrategyparam);
            Assert.Equal(500, strategy.EachEntrustAmount);
            Assert.Equal("20261215113000", strategy.SchemeEndTime);
            Assert.Equal('1', real.SchemeType);
            Assert.Equal("600000", Assert.Single(real.JyOadviseAdvschemeparam).ReportCode);
        }

        [Fact]
        public void AConfirmedFixedIncomeDealIsStoredUntilItIsRolledBack()
        {
            var eq = GContext.Get<LSControllerEQ>();
            // Selling 5000 of a bond the combi holds 3000 of: refused while availability is checked.
            var input = new LSINPUT_固定收益_固收交易成交确认 { JudgeAvailable = '1' };
            input.JyOexchangebizFixedIncomeConfirm.Add(new jy_oexchangebizfixedincomeconfirm
            {
                FundId = 2, AssetId = 21, CombiId = 211, MarketNo = 1, ReportCode = "019547", EntrustDirection = 4,
                EntrustPrice = 101.2, EntrustAmount = 5000, EntrustBalance = 506000, InsId = 5002, InsStockId = 1,
            });

            // With JudgeAvailable '1', the refusal comes back in the ErrorNo of the single detail
            // row, 799999, and not in the reply's own ErrorNo.
            var refused = eq.LS_固定收益_固收交易成交确认.Call(input);
            Assert.Equal(799999, Assert.Single(refused.JyOexchangebizEntrustdetail).ErrorNo);

            // The same input goes out again with the check off, so only the flag differs between
            // the two calls.
            input.JudgeAvailable = '0';
            var confirmed = eq.LS_固定收益_固收交易成交确认.Call(input);
            Assert.Equal(0, confirmed.ErrorNo);
            Assert.Equal(0, Assert.Single(confirmed.JyOexchangebizEntrustdetail).ErrorNo);

            var rollback = new LSINPUT_固定收益_固收交易成交确认回溯 { RealdealSerialNo = confirmed.RealdealSerialNo };
            // The serial that the confirmation returned rolls back once; a second rollback of that
            // serial must fail, which shows the first took the deal out of the store.
            Assert.Equal(0, eq.LS_固定收益_固收交易成交确认回溯.Call(rollback).ErrorNo);
            Assert.NotEqual(0, eq.LS_固定收益_固收交易成交确认回溯.Call(rollback).ErrorNo);
        }
    }
}
