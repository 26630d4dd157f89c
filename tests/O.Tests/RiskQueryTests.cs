/*
 * Exercises the risk monitor part through its panels, presenters and services. Panels are built
 * directly, presenters get small recording views or a QueryPanel that throws on any error shown to
 * it, and results are read back from client caches refreshed from the server, from the fund
 * trade-status query, or from rows added to the server's risk_monitor_results table. Pump awaits
 * asynchronous presenter work by pumping messages until a condition holds. Tests that add rows or
 * swap the auto-run service undo this in finally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using O.BizCommon.Cache;
using O.BizCommon.DerCache;
using O.BizCommon.EquityCache;
using O.BizControl.GridControls;
using O.Common.GlobalContext;
using O.Common.LogicService;
using O.Common.Public;
using O.Common.Thread;
using O.Menu.Manage.RiskQuery;
using Xunit;
using DerReader = O.BizCommon.DerCache.IClientCacheReader;
using EquityReader = O.BizCommon.EquityCache.IClientCacheReader;

namespace O.Tests
{
    /// <summary>012 risk monitor: R1-R7 of JOBS.md through the part's panels, presenters and services, against the server stand-in.</summary>
    [Collection("client")]
    public class RiskQueryTests
    {
        [Fact]
        public void R1_APollOfTheMonitorHaltsTheWarnedFundAndForceClearsItsHoldings()
        {
            // The highest future serial number before the poll; only orders above it are new.
            int before = FutureOrders().Max(o => o.EntrustSerialNo);
            var autorun = new AutoRunHandlerService();
            var host = GContext.Get<IAutoRunHandlerService>();
            // A fresh auto-run service replaces the registered one for this test, and the old one
            // is registered again in finally.
            GContext.Register<IAutoRunHandlerService>(autorun);
            var form = new Form();
            try
            {
                var panel = new UnitNetMonitorPanel { Dock = DockStyle.Fill };
                form.Controls.Add(panel);
                form.Show();
                // A single refresh, and Pump waits until it has halted fund 1 (status '3') and
                // placed a new future order for it.
                panel.RefreshData();
                Pump(() => Status(1) == '3' && FutureOrders().Any(o => o.FundId == 1 && o.EntrustSerialNo > before));

                // The monitor grid is the one bound to RiskMonitorEntity rows; it lists rules 13,
                // 12, 11 in that order.
                var monitor = Grids(panel).First(g => g.DataSource is List<RiskMonitorEntity>).OMainView;
                Assert.Equal(new[] { 13, 12, 11 }, Enumerable.Range(0, monitor.RowCount).Select(r => ((RiskMonitorEntity)monitor.GetRow(r)).RuleId));
                Assert.Equal('3', Status(3));
                // Single, so the poll must place exactly one force-clear order for fund 1: 2 lots
                // of IF2512 on interface type 31.
                var order = FutureOrders().Single(o => o.FundId == 1 && o.EntrustSerialNo > before);
                Assert.Equal("IF2512", order.ReportCode);
                Assert.Equal(2, order.EntrustAmount);
                Assert.Equal(31, order.TradeInterfaceType);
            }
            finally
            {
                form.Close();
                autorun.Dispose();
                GContext.Register(host);
            }
        }

        [Fact]
        public void R1_AMonitoredLossShowsInWanYuanWithItsSign()
        {
            var results = ((T2Server.TradingServer)HSUCF.Core.UcfContext.T2.Server).Store.Tables["risk_monitor_results"];
            var added = new List<System.Data.DataRow>();
            // Two loss rows on fund-level rules 14 and 15, in the display unit the expected text
            // shows.
            foreach (var value in new[] { 14, 15 })
            {
                var row = results.NewRow();
                row["company_id"] = 1; row["rule_id"] = value; row["layer_id"] = 2; row["rule_summary"] = "当日亏损监控"; row["control_layer"] = 3;
                row["rule_type"] = 2; row["rule_type_name"] = "当日亏损监控"; row["warn_level"] = 1; row["warn_operation"] = 0; row["set_value"] = 300000d;
                row["calc_value"] = value == 14 ? -5000d : 0.5d; row["display_unit"] = 1; row["valve1"] = 200000d; row["valve2"] = 300000d; row["valve3"] = 500000d; row["inter_code"] = value;
                results.Rows.Add(row);
                added.Add(row);
            }
            try
            {
                var presenter = new RiskMonitorPresenter(new MonitorView());
                ((IRiskMonitorPresenter)presenter).AsyncRefresh();
                // SourceList is locked while read, since the presenter fills it off this thread.
                Pump(() => { lock (presenter.SourceList) return presenter.SourceList.Count(m => m.RuleId >= 14) == 2; });

                lock (presenter.SourceList)
                {
                    // -5000 shows as -0.5000 (5000 / 10000 to four places), 0.5 rounds to 0.0000,
                    // and the set value 300000 shows as 30.0000.
                    Assert.Equal("-0.5000万元", presenter.SourceList.Single(m => m.RuleId == 14).CalcValueText);
                    Assert.Equal("0.0000万元", presenter.SourceList.Single(m => m.RuleId == 15).CalcValueText);
                    Assert.Equal("30.0000万元", presenter.SourceList.Single(m => m.RuleId == 15).SetValueText);
                }
            }
            finally
            {
                // Removes the rows added above, so the other tests see the table as seeded.
                foreach (var row in added) results.Rows.Remove(row);
            }
        }

        [Fact]
        public void R1_ARuleOnAnAssetUnitListsWithTheFundsRules()
        {
            var results = ((T2Server.TradingServer)HSUCF.Core.UcfContext.T2.Server).Store.Tables["risk_monitor_results"];
            // Rule 10 on layer 11 with control layer 2, the asset-unit level named in the test.
            var row = results.NewRow();
            row["company_id"] = 1; row["rule_id"] = 10; row["layer_id"] = 11; row["rule_summary"] = "单元持仓比例"; row["control_layer"] = 2;
            row["rule_type"] = 3; row["rule_type_name"] = "持仓比例监控"; row["warn_level"] = 1; row["warn_operation"] = 0; row["set_value"] = 0.8d;
            row["calc_value"] = 0.81d; row["display_unit"] = 2; row["valve1"] = 0.8d; row["valve2"] = 0.9d; row["valve3"] = 0.95d; row["inter_code"] = 10;
            results.Rows.Add(row);
            try
            {
                var view = new MonitorView();
                var presenter = new RiskMonitorPresenter(view);
                ((IRiskMonitorPresenter)presenter).AsyncRefresh();
                // Also stops on a reported error, so a failure shows as Failed rather than as a
                // timeout.
                Pump(() => { lock (presenter.SourceList) return view.Failed != null || presenter.SourceList.Count(m => m.RuleId >= 10 && m.RuleId <= 13) == 4; });

                Assert.Null(view.Failed);
                lock (presenter.SourceList)
                    Assert.Equal(new[] { 10, 11, 12, 13 }, presenter.SourceList.Select(m => m.RuleId).Where(id => id >= 10 && id <= 13).OrderBy(id => id));
            }
            finally
            {
                // Removes the added row whatever the result.
                results.Rows.Remove(row);
            }
        }

        [Fact]
        public void R2_TheManualSwitchSetsAFundsTradeStatus()
        {
            var view = new MonitorView();
            var presenter = (IRiskMonitorPresenter)new RiskMonitorPresenter(view);
            // Sets fund 2 to '2' and waits for the view to report either success or an error.
            presenter.AsyncChangeStatus(2, '2');
            Pump(() => view.Changed != null || view.Failed != null);
            Assert.Null(view.Failed);
            Assert.Equal('2', Status(2));
            presenter.AsyncChangeStatus(2, '1');
            // Sets fund 2 back to '1' for the other tests.
            Pump(() => Status(2) == '1');
        }

        [Fact]
        public void R3_FundAssetInfoComesFromTheServer()
        {
            var view = new AssetView();
            // Only funds with status '1' are passed in.
            new FundAssetInfoPresenter(view).AysncGetAllFundAssetInfo(GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Fund.FindAll(f => f.FundStatus == '1'));
            Pump(() => view.Shown != null || view.Failed != null);
            Assert.Null(view.Failed);
            var fund1 = view.Shown.Single(a => a.FundId == 1);
            Assert.Equal(52615000, fund1.NetAsset);
            // The ratio is rounded to two places before the comparison: 72.60.
            Assert.Equal(72.60, Math.Round(fund1.Ratio, 2));
        }

        [Fact]
        public void R4_TheListsShowAFundsForceClearOrdersAndDealsOnly()
        {
            // Setting FundId fills the grid at once; it is read with no pump.
            var entrusts = new ForceClearEntrustQueryPanel { FundId = 2 };
            var serials = ((List<IEntrustModel>)Grids(entrusts).First().DataSource).Select(e => e.EntrustSerialNo).ToList();
            Assert.Contains(9101, serials);
            Assert.Contains(9102, serials);
            // 9001 is not listed for fund 2.
            Assert.DoesNotContain(9001, serials);

            var deals = new ForceClearDealQueryPanel { FundId = 1 };
            Assert.Equal(new[] { 7101 }, ((List<IDealModel>)Grids(deals).First().DataSource).Select(d => d.RealdealSerialNo));

            // Asset unit 12 gives the operator no 强平 right, so its force-clear orders are not listed.
            var entrust = new FutureSpotEntrust { FundId = 1, AssetId = 12, CombiId = 121, MarketNo = 7, ReportCode = "IF2512", EntrustDirection = 4, EntrustAmount = 1, EntrustPrice = 3960, InvestType = '1' };
            // The order for asset unit 12 is placed successfully, yet it must not appear in fund
            // 1's list.
            var hidden = new ForceClearHoldingPresenter(new QueryPanel()).EntrustFuture(new List<FutureSpotEntrust> { entrust }).Single();
            Assert.Equal(0, hidden.ErrorNo);
            // Called for its refresh of the future order cache, so the panel built next sees the
            // new order.
            FutureOrders();
            Assert.DoesNotContain(hidden.EntrustSerialNo, ((List<IEntrustModel>)Grids(new ForceClearEntrustQueryPanel { FundId = 1 }).First().DataSource).Select(e => e.EntrustSerialNo));
        }

        [Fact]
        public void R5_AModifyReplacesTheOrderAtTheNewPrice()
        {
            var order = PlaceFuture(2, 1);
            var presenter = new ForceClearEntrustPresenter(new QueryPanel());
            // Modifies the one open lot to 3955 on market 7.
            var result = presenter.FutureModify(new List<ModifyModel> { new ModifyModel { EntrustSerialNo = order, MarketNo = 7, EntrustPrice = 3955, NotDealAmount = 1, CacheType = CacheType.期货委托 } }).Single();

            Assert.Equal(0, result.ErrorNo);
            var orders = FutureOrders();
            // The old order ends in status '5' and a new order for fund 2 at 3955 appears with a
            // higher serial number, keeping direction 4 and interface type 31.
            Assert.Equal('5', orders.Single(o => o.EntrustSerialNo == order).EntrustStatus);
            var replaced = orders.Single(o => o.EntrustSerialNo > order && o.FundId == 2 && o.EntrustPrice == 3955);
            Assert.Equal(4, replaced.EntrustDirection);
            Assert.Equal(31, replaced.TradeInterfaceType);
        }

        [Fact]
        public void R6_OneOrderIsCancelledThenAllThatCanBe()
        {
            var first = PlaceFuture(3, 1);
            var second = PlaceFuture(3, 2);
            var presenter = new ForceClearEntrustPresenter(new QueryPanel());
            var cancelled = new List<FuturesSpotCancelOut>();
            // Cancels only the first order; the results go into cancelled.
            presenter.CancelEntrust(new[] { new FutureEntrustModel(Future(first)) }, ref cancelled);
            Assert.True(cancelled.Single().Success);
            FutureOrders();

            var list = (List<IEntrustModel>)Grids(new ForceClearEntrustQueryPanel { FundId = 3 }).First().DataSource;
            // Of fund 3's listed orders, only those IsCancelEntrust allows are left, which is just
            // the second order.
            var all = list.Where(e => presenter.IsCancelEntrust(e.EntrustStatus, e.CacheType)).OfType<FutureEntrustModel>().ToArray();
            Assert.Equal(new[] { second }, all.Select(e => e.EntrustSerialNo));
            presenter.CancelEntrust(all, ref cancelled);
            Assert.True(cancelled.Single().Success);
            // All of fund 3's future orders, including those from other tests, must now be in
            // status '5'.
            Assert.All(FutureOrders().Where(o => o.FundId == 3), o => Assert.Equal('5', o.EntrustStatus));
        }

        [Fact]
        public void R7_AFundsHoldingsAreListedAndForceClearedBySpotAndFuturesOrders()
        {
            var panel = new ForceClearQueryHoldingPanel { FundId = 1 };
            var holdings = (List<IPositionModel>)Grids(panel).First().DataSource;
            // Fund 1 holds IF2512 and 600000, listed in that order.
            Assert.Equal(new[] { "IF2512", "600000" }, holdings.Select(h => h.ReportCode));

            int before = SpotOrders().Max(o => o.EntrustSerialNo);
            bool placed;
            // AutomaticForceClear sets placed to true when it has placed an order.
            panel.AutomaticForceClear(null, 1, out placed);
            Assert.True(placed);
            // The spot part is a single new order: 20000 shares at 10.49 on interface type 31.
            var spot = SpotOrders().Single(o => o.EntrustSerialNo > before);
            Assert.Equal(20000, spot.EntrustAmount);
            Assert.Equal(10.49, spot.EntrustPrice);
            Assert.Equal(31, spot.TradeInterfaceType);
        }

        [Fact]
        public void AFundWithoutHoldingsPlacesNoOrder()
        {
            bool placed;
            // Fund 3 has no holdings, so nothing is placed and placed is false.
            new ForceClearQueryHoldingPanel().AutomaticForceClear(null, 3, out placed);
            Assert.False(placed);
        }

        [Fact]
        public void OnlyOpenOrdersMayBeModifiedOrCancelled()
        {
            var presenter = new ForceClearEntrustPresenter(new QueryPanel());
            // '4' may be modified or cancelled; '5' may not be modified and '8' may not be
            // cancelled.
            Assert.True(presenter.IsModifyEntrust('4', CacheType.期货委托));
            Assert.False(presenter.IsModifyEntrust('5', CacheType.现货委托));
            Assert.True(presenter.IsCancelEntrust('4', CacheType.现货委托));
            Assert.False(presenter.IsCancelEntrust('8', CacheType.期货委托));
        }

        [Fact]
        public void ASellTakesTheBidAndABuyTheAsk()
        {
            var service = ForceClearCommonService.Get();
            // The quote price: direction 4 (sell) gets 3950 and direction 3 (buy) gets 3950.4.
            Assert.Equal(3950, service.GetEntrustPrice(4, PriceType.盘口价, "IF2512", 7));
            Assert.Equal(3950.4, service.GetEntrustPrice(3, PriceType.盘口价, "IF2512", 7));
            // The limit price for a sell of IF2512 is 3546.4.
            Assert.Equal(3546.4, service.GetEntrustPrice(4, PriceType.涨跌停价, "IF2512", 7));
            // An unknown code throws; Assert.Throws needs exactly Exception, not a subclass.
            Assert.Throws<Exception>(() => service.GetEntrustPrice(4, PriceType.盘口价, "NONE", 7));
        }

        [Fact]
        public void CancellingACancelledOrderReportsItsError()
        {
            var order = PlaceFuture(3, 1);
            var presenter = new ForceClearEntrustPresenter(new QueryPanel());
            var cancelled = new List<FuturesSpotCancelOut>();
            var model = new[] { new FutureEntrustModel(Future(order)) };
            presenter.CancelEntrust(model, ref cancelled);
            // A second cancel of the same order fails; Single shows that the list holds only the
            // last call's results.
            presenter.CancelEntrust(model, ref cancelled);
            Assert.False(cancelled.Single().Success);
        }

        [Fact]
        public void AnOptionOrderIsPlacedAndCancelledThroughTheOptionServices()
        {
            var entrust = new FutureSpotEntrust { FundId = 3, AssetId = 31, CombiId = 311, MarketNo = 1, ReportCode = "10005001", EntrustDirection = 2, EntrustAmount = 3, EntrustPrice = 0.25 };
            // An option sell of 3 contracts of 10005001 at 0.25 on market 1, placed through the
            // option service.
            var placed = new ForceClearHoldingPresenter(new QueryPanel()).EntrustOption(new List<FutureSpotEntrust> { entrust }).Single();
            Assert.Equal(0, placed.ErrorNo);
            var table = GContext.Get<DerReader>().OptionEntrust;
            table.RefreshFromServer();
            // The order is read back from the option cache by its serial number.
            var order = new OptionEntrustModel(table.GetPK(placed.EntrustSerialNo));
            Assert.Equal(3, order.EntrustAmount);

            // CancelOrderOption must report success for the one order.
            var cancelled = new ForceClearEntrustPresenter(new QueryPanel()).CancelOrderOption(new List<OptionEntrustModel> { order });
            Assert.True(cancelled.Single().Success);
            // The list shows the option order cancelled before the next refresh.
            Assert.Equal('a', table.GetPK(placed.EntrustSerialNo).EntrustStatus);
        }

        private static int PlaceFuture(int fundId, double amount)
        {
            // The ids follow the fund: fund 2 gives asset 21 and combi 211, a sell (4) of IF2512
            // at 3960.
            var entrust = new FutureSpotEntrust { FundId = fundId, AssetId = fundId * 10 + 1, CombiId = fundId * 100 + 11, MarketNo = 7, ReportCode = "IF2512", EntrustDirection = 4, EntrustAmount = amount, EntrustPrice = 3960, InvestType = '1' };
            var result = new ForceClearHoldingPresenter(new QueryPanel()).EntrustFuture(new List<FutureSpotEntrust> { entrust }).Single();
            // The placement must succeed; the new serial number is returned.
            Assert.Equal(0, result.ErrorNo);
            return result.EntrustSerialNo;
        }

        private static IFutureEntrustCache Future(int serialNo)
        {
            // Single, so the serial number must match exactly one order after the refresh.
            return FutureOrders().Single(o => o.EntrustSerialNo == serialNo);
        }

        private static List<IFutureEntrustCache> FutureOrders()
        {
            var table = GContext.Get<DerReader>().FutureEntrust;
            // Refreshed from the server on each call, so each call sees the latest orders.
            table.RefreshFromServer();
            return table.GetAll();
        }

        private static List<ISpotEntrustCache> SpotOrders()
        {
            var table = GContext.Get<EquityReader>().SpotEntrust;
            table.RefreshFromServer();
            return table.GetAll();
        }

        private static char Status(int fundId)
        {
            // The trade status of the fund as the server's status query reports it.
            return GContext.Get<LSController>().LS_产品_产品交易状态查询.Call().Single(s => s.FundId == fundId).FundTradeStatus;
        }

        private static IEnumerable<OGridControl> Grids(Control root)
        {
            // Depth-first: grids are returned before the grids nested inside them.
            foreach (Control child in root.Controls)
            {
                if (child is OGridControl) yield return (OGridControl)child;
                foreach (var grid in Grids(child)) yield return grid;
            }
        }

        /// <summary>Runs the UI's messages until the condition holds (20 s at most).</summary>
        private static void Pump(Func<bool> done)
        {
            // Polls every 50 ms with DoEvents for up to 20 seconds, then fails the test.
            var until = DateTime.Now.AddSeconds(20);
            while (!done())
            {
                Assert.True(DateTime.Now < until, "timed out");
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
        }

        private class MonitorView : IRiskMonitorPanelView
        {
            /// <summary>
            /// Set by the presenter's callbacks; the tests poll these fields.
            /// </summary>
            public char? Changed;
            public Exception Failed;
            public void OnError(Exception exception) { Failed = exception; }
            public void StatusChangeSuccess(int fundId, char newStatus) { Changed = newStatus; }
            public void RefreshData() { }
            public void RefreshPanel() { }
        }

        private class AssetView : IFundAssetInfoView
        {
            /// <summary>
            /// Holds the list handed to Show, or the error handed to Error.
            /// </summary>
            public List<FundAssetInfoEntity> Shown;
            public Exception Failed;
            public void Error(OException ex) { Failed = ex; }
            public void Show(List<FundAssetInfoEntity> list) { Shown = list; }
        }

        /// <summary>A query panel that fails the test on any error it is shown.</summary>
        private class QueryPanel : IForceClearQueryPanel
        {
            public FutureTradeMode TradeMode { get; set; }
            public bool NeedRefreshView { get; set; }
            public void LoadBegin() { }
            public void LoadEnd() { }
            public void LoadData() { }
            public void RefreshViewNow() { }
            public bool ShowCustomInfo<T>(List<T> info, string tips, string active, string nuon, string unit, bool shortCut = false) where T : IResultForm { return true; }
            /// <summary>
            /// Errors are thrown, so any shown error fails the test at the call that caused it.
            /// </summary>
            public void ShowErrorInfo(string errorInfo) { throw new Exception(errorInfo); }
            /// <summary>
            /// Confirmations and risk warnings are always accepted, so orders go ahead without
            /// prompts.
            /// </summary>
            public bool ShowConfirmInfo(string confirmInfo) { return true; }
            public void Exception(Exception exception) { throw exception; }
            public bool ConfirmRisk(RiskWarnDetailModel[] entitys, int iEntrustCount) { return true; }
            public void RecoverBtnStatus() { }
        }
    }
}
