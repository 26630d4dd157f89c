using O.Common.GlobalContext;
using O.Common.LogicServiceFIX;
using Xunit;

namespace O.Tests
{
    /// <summary>The inter-bank services of LSControllerFIX (006's jobs B1-B14) against the server stand-in, as the program joins them.</summary>
    [Collection("client")]
    public class LSControllerFIXTests
    {
        /// <summary>
        /// Builds a buy of bond 200205 in market 5 for fund, asset and combi 1 at price 100.5,
        /// valid for the single day 20261216. The instruction balance is face times 1.005, so
        /// 1000000 face gives 1005000, and warn is passed as RiskWarningInteractive.
        /// </summary>
        private static LSINPUT_银行间指令_银行间债券买卖指令下达 BondBuy(double face, char warn)
        {
            return new LSINPUT_银行间指令_银行间债券买卖指令下达
            {
                FundId = 1, AssetId = 1, CombiId = 1, MarketNo = 5, ReportCode = "200205", EntrustDirection = 1,
                FaceBalance = face, InsBalance = face * 1.005, InsPrice = 100.5, InsBeginDate = 20261216, InsEndDate = 20261216,
                RiskWarningInteractive = warn,
            };
        }

        [Fact]
        public void AnInstructionPlacedIsStoredAndCanBeMarkedRead()
        {
            var fix = GContext.Get<LSControllerFIX>();

            var placed = Assert.Single(fix.LS_银行间指令_银行间债券买卖指令下达.Call(BondBuy(1000000, '1')).InsdealdetailOutList);
            Assert.Equal(0, placed.ErrorNo);
            Assert.Equal('0', placed.RiskWarningFlag);

            // Two rows go in one call: the placed instruction and 987654, an id this test never
            // placed. The reply holds one row per input, in the same order.
            var marked = fix.LS_银行间指令_银行间指令已读状态更新.Call(new LSINPUT_银行间指令_银行间指令已读状态更新
            {
                InsnewflagList = { new zl_oinsnewflag { InsId = placed.InsId, NewinsFlag = '1' }, new zl_oinsnewflag { InsId = 987654, NewinsFlag = '1' } },
            });

            Assert.Equal(0, marked[0].ErrorNo);
            Assert.NotEqual(0, marked[1].ErrorNo);
        }

        [Fact]
        public void ADealConfirmedFillsItsInstructionUntilRolledBack()
        {
            var fix = GContext.Get<LSControllerFIX>();
            // Placed with warn '0' and face 2000000; the deal below names this instruction, and
            // its DealBalance of 2010000 is that face times 1.005.
            int insId = fix.LS_银行间指令_银行间债券买卖指令下达.Call(BondBuy(2000000, '0')).InsdealdetailOutList[0].InsId;
            var deal = new LSINPUT_银行间交易_债券买卖成交确认服务
            {
                FundId = 1, AssetId = 1, CombiId = 1, MarketNo = 5, ReportCode = "200205", InsId = insId, InsStockId = 1,
                FaceBalance = 2000000, DealBalance = 2010000, NetPrice = 100.5, DealNo = "T-FIX-1",
            };

            var confirmed = fix.LS_银行间交易_债券买卖成交确认服务.Call(deal);
            Assert.Equal(0, confirmed.ErrorNo);
            int serial = Assert.Single(confirmed.JyOinterbankDealconfirmOutparam).RealdealSerialNo;
            // Confirming the same deal a second time is refused while the first confirmation
            // stands.
            Assert.NotEqual(0, fix.LS_银行间交易_债券买卖成交确认服务.Call(deal).ErrorNo);

            var rollBack = new LSINPUT_银行间交易_成交确认回溯 { JyOinterbankDealconfirmbacktrackInparam = { new jy_ointerbank_dealconfirmbacktrack_inparam { RealdealSerialNo = serial } } };
            Assert.Equal(0, Assert.Single(fix.LS_银行间交易_成交确认回溯.Call(rollBack).JyOinterbankDealrollbackOutparam).ErrorNo);
            // Rolling back the same serial a second time fails, and after the rollback the same
            // deal confirms again, so the rollback frees the instruction to be filled.
            Assert.NotEqual(0, Assert.Single(fix.LS_银行间交易_成交确认回溯.Call(rollBack).JyOinterbankDealrollbackOutparam).ErrorNo);
            Assert.Equal(0, fix.LS_银行间交易_债券买卖成交确认服务.Call(deal).ErrorNo);
        }

        [Fact]
        public void TheRiskTrialNamesTheRulesTheInstructionBreaks()
        {
            var fix = GContext.Get<LSControllerFIX>();
            var trial = new LSINPUT_银行间指令_银行间债券买卖指令风控试算 { FundId = 1, AssetId = 1, CombiId = 1, MarketNo = 5, ReportCode = "200205", EntrustDirection = 1, InsPrice = 100.5 };

            // One trial input is changed between the calls. A face of 60000000 gets one risk row
            // and no error, and that row's CalcValue is the face balance; a face of 300000000 gets
            // an error and two rows.
            trial.FaceBalance = 60000000;
            var warned = fix.LS_银行间指令_银行间债券买卖指令风控试算.Call(trial);
            trial.FaceBalance = 300000000;
            var forbidden = fix.LS_银行间指令_银行间债券买卖指令风控试算.Call(trial);

            Assert.Equal(0, warned.ErrorNo);
            Assert.Equal(60000000, Assert.Single(warned.InsbankriskOut).CalcValue);
            Assert.NotEqual(0, forbidden.ErrorNo);
            Assert.Equal(2, forbidden.InsbankriskOut.Count);
        }

        [Fact]
        public void FeesAndSwapDatesAreComputedFromTheInputs()
        {
            var fix = GContext.Get<LSControllerFIX>();

            var fees = fix.LS_银行间公共_银行间费用计算.Call(new LSINPUT_银行间公共_银行间费用计算
            {
                BankfeeIn =
                {
                    new zl_obankfee { MarketNo = 5, FaceBalance = 10000000, InsBalance = 10050000, StockCountType = '1' },
                    new zl_obankfee { MarketNo = 5, FaceBalance = 10000000, InsBalance = 10000000, StockCountType = '0', HgDays = 146 },
                },
            })[0].BankfeeOut;
            var expire = fix.LS_银行间公共_利率互换到期日获取.Call(new LSINPUT_银行间公共_利率互换到期日获取 { BusinessDate = 20261218, IrsLimitTime = "1Y" });

            // The first row, count type '1' with InsBalance 10050000, expects 200, 150 and 50.25.
            // The second, count type '0' with HgDays 146 and InsBalance 10000000, expects 80, 200
            // and 50. The FeeJg pair, 50.25 and 50, is in the same ratio as the InsBalance pair.
            Assert.Equal(new[] { 200d, 150d, 50.25d }, new[] { fees[0].FeeJy, fees[0].FeeJsfw, fees[0].FeeJg });
            Assert.Equal(new[] { 80d, 200d, 50d }, new[] { fees[1].FeeJy, fees[1].FeeJsfw, fees[1].FeeJg });
            // One year from 20261218 is 20271218, a Saturday; the expected 20271220 is the Monday
            // after it.
            Assert.Equal(20271220, expire.ExpireDate);
        }
    }
}
