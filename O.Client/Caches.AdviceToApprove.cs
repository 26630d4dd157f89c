using System.Collections.Generic;
using System.Data;
using System.Linq;
using O.BizCommon.Cache;
using DerCache = O.BizCommon.DerCache;
using EquityCache = O.BizCommon.EquityCache;

namespace O.Client
{
    public static partial class Caches
    {
        /// <summary>
        /// 003 (advice approval): the equity caches of the advices (Advise, AdviseStock,
        /// AdviseApprove) and the derivatives cache of the futures advices' pre-orders (their scheme
        /// parameters, numbered by the scheme's serial number). The dictionaries, asset units,
        /// combis and operators it shows are the shared tables (Caches.RiskQuery.cs,
        /// Caches.FixedIncome.cs); the spot businesses there take the colour of their direction
        /// from DirectionColors. Each table's loader reads the server again on RefreshFromServer.
        /// </summary>
        static partial void LoadAdviceToApprove(ClientCacheReader cache)
        {
            Equity.Advise.Loader = LoadAdvices;
            Equity.AdviseStock.Loader = LoadAdviceStocks;
            Equity.AdviseApprove.Loader = () => Rows("advice_approvals").Select(r => (EquityCache.IAdviseApproveCache)new EquityCache.AdviseApproveCache
            {
                ApproveSerialNo = r.Field<int>("approve_serial_no"),
                AdviseId = r.Field<int>("advise_id"),
                AdviseType = r.Field<int>("advise_type"),
                ApproveOrder = r.Field<int>("approve_order"),
                ApproveOperator = r.Field<int>("approve_operator"),
                ApproveDate = r.Field<int>("approve_date"),
                ApproveTime = r.Field<int>("approve_time"),
                ApproveType = Flag(r, "approve_type"),
                ApproveResult = r.Field<int>("approve_result"),
                ApproveRefuseReason = r.Field<string>("approve_refuse_reason"),
                BusinessDate = r.Field<int>("business_date"),
            }).ToList();
            Der.FuturePre.Loader = () => Rows("advice_fut_scheme_params").Select(r => (DerCache.IFuturePreCache)new DerCache.FuturePreCache
            {
                AdvSerialNo = r.Field<int>("scheme_serial_no"),
                InvestType = Flag(r, "invest_type"),
                CmborderType = Flag(r, "cmborder_type"),
            }).ToList();
            foreach (var table in new ICacheInfo[] { Equity.Advise, Equity.AdviseStock, Equity.AdviseApprove, Der.FuturePre })
                table.RefreshFromServer();
        }

        /// <summary>The colour (a name of OSkinManager.ColorSetEnum) each spot direction is shown in; a direction without one has ("").</summary>
        private static Dictionary<int, string> DirectionColors()
        {
            return Rows("spot_direction_colors").ToDictionary(r => r.Field<int>("entrust_direction"), r => r.Field<string>("fore_color"));
        }

        /// <summary>The advices; a futures advice's scheme serial number is that of its first scheme parameter.</summary>
        private static List<EquityCache.IAdviseCache> LoadAdvices()
        {
            var schemes = Rows("advice_fut_scheme_params").OrderBy(r => r.Field<int>("scheme_serial_no"))
                .GroupBy(r => r.Field<int>("advise_id")).ToDictionary(g => g.Key, g => g.First().Field<int>("scheme_serial_no"));
            return Rows("advices").Select(r =>
            {
                int schemeSerialNo;
                schemes.TryGetValue(r.Field<int>("advise_id"), out schemeSerialNo);
                return (EquityCache.IAdviseCache)new EquityCache.AdviseCache
                {
                    AdviseId = r.Field<int>("advise_id"),
                    CompanyId = r.Field<int>("company_id"),
                    FundId = r.Field<int>("fund_id"),
                    AssetId = r.Field<int>("asset_id"),
                    CombiId = r.Field<int>("combi_id"),
                    AdviseType = r.Field<int>("advise_type"),
                    AdviseStatus = Flag(r, "advise_status"),
                    SchemeType = Flag(r, "scheme_type"),
                    SchemeSerialNo = schemeSerialNo,
                    ApproveOperatorNo = r.Field<int>("approve_operator_no"),
                    BusinessDate = r.Field<int>("business_date"),
                    Remark = r.Field<string>("remark"),
                };
            }).ToList();
        }

        /// <summary>The advices' stocks, each with the fund, unit and combi of its advice.</summary>
        private static List<EquityCache.IAdviseStockCache> LoadAdviceStocks()
        {
            var advices = Rows("advices").ToDictionary(r => r.Field<int>("advise_id"));
            return Rows("advice_stocks").Select(r =>
            {
                DataRow advice;
                advices.TryGetValue(r.Field<int>("advise_id"), out advice);
                return (EquityCache.IAdviseStockCache)new EquityCache.AdviseStockCache
                {
                    AdvSerialNo = r.Field<int>("adv_serial_no"),
                    AdviseId = r.Field<int>("advise_id"),
                    FundId = advice == null ? 0 : advice.Field<int>("fund_id"),
                    AssetId = advice == null ? 0 : advice.Field<int>("asset_id"),
                    CombiId = advice == null ? 0 : advice.Field<int>("combi_id"),
                    MarketNo = r.Field<int>("market_no"),
                    ReportCode = r.Field<string>("report_code"),
                    EntrustDirection = r.Field<int>("entrust_direction"),
                    EntrustPrice = r.Field<double>("entrust_price"),
                    EntrustAmount = r.Field<double>("entrust_amount"),
                    EntrustBalance = r.Field<double>("entrust_balance"),
                };
            }).ToList();
        }

        /// <summary>A one-character flag column ('\0' when empty).</summary>
        private static char Flag(DataRow row, string column)
        {
            var s = row.Field<string>(column);
            return string.IsNullOrEmpty(s) ? '\0' : s[0];
        }
    }
}
