// Stand-in for the trading server: the risk-monitor services over the store, for the company the
// call is for: 盯市风控_监控结果查询 1859000 (risk_monitor_results; 009's service, also
// LSController's 风险监控与处置_监控结果查询), 盯市风控_资产信息获取 1859001 (fund_assetinfo; also
// LSController's 财务管理_资产信息获取), 风险监控与处置_强平联系人查询 1990022 (force_clear_contacts).
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace T2Server.Services
{
    /// <summary>
    /// Registers three read-only handlers over the request's store tables. Monitor results keep the
    /// rows of the request's company, sorted by rule_id and then layer_id. Asset figures follow the
    /// order of FUND_ID in ROWS: an id with no stored row is skipped, a repeated id repeats its
    /// row, and no company filter applies. Contacts keep only funds of the request's company,
    /// sorted by contact_id, with an empty or null default_flag sent as a space. Each reply is a
    /// single row that wraps the list, so an empty result still packs one field.
    /// </summary>
    public static class RiskMonitorServices
    {
        public static void Register(TradingServer server)
        {
            server.Register(1859000, MonitorResults);
            server.Register(1859001, FundAssets);
            server.Register(1990022, ForceClearContacts);
        }

        /// <summary>监控结果查询: the company's current monitor results, as OFKCLIENTUSEMONITORRESULT of one reply row.</summary>
        private static IList<T2Row> MonitorResults(T2Request request)
        {
            var rows = request.Table("risk_monitor_results").AsEnumerable()
                .Where(r => r.Field<int>("company_id") == request.CompanyId)
                .OrderBy(r => r.Field<int>("rule_id")).ThenBy(r => r.Field<int>("layer_id"))
                .Select(r => new T2Row()
                    .With("rule_id", r.Field<int>("rule_id"))
                    .With("rule_summary", r.Field<string>("rule_summary"))
                    .With("control_layer", r.Field<int>("control_layer"))
                    .With("layer_id", r.Field<int>("layer_id"))
                    .With("rule_type", r.Field<int>("rule_type"))
                    .With("warn_level", r.Field<int>("warn_level"))
                    .With("warn_operation", r.Field<int>("warn_operation"))
                    .With("set_value", r.Field<double>("set_value"))
                    .With("calc_value", r.Field<double>("calc_value"))
                    .With("rule_type_name", r.Field<string>("rule_type_name"))
                    .With("display_unit", r.Field<int>("display_unit"))
                    .With("valve1", r.Field<double>("valve1"))
                    .With("valve2", r.Field<double>("valve2"))
                    .With("valve3", r.Field<double>("valve3"))
                    .With("inter_code", r.Field<int>("inter_code")))
                .ToList();
            return new[] { new T2Row().With("OFKCLIENTUSEMONITORRESULT", rows) };
        }

        /// <summary>资产信息获取: the asset figures of each fund in ROWS that has them, as OFUNDASSETINFO of one reply row.</summary>
        private static IList<T2Row> FundAssets(T2Request request)
        {
            var asked = request.Row.GetRows("ROWS").Select(r => r.GetInt("FUND_ID")).ToList();
            var assets = request.Table("fund_assetinfo").AsEnumerable().ToList();
            var rows = asked
                .Select(id => assets.FirstOrDefault(a => a.Field<int>("fund_id") == id))
                .Where(a => a != null)
                .Select(a => new T2Row()
                    .With("net_value", a.Field<double>("net_value"))
                    .With("stock_asset_value", a.Field<double>("stock_asset_value"))
                    .With("finance_debit", a.Field<double>("finance_debit"))
                    .With("current_period_profit", a.Field<double>("current_period_profit"))
                    .With("fund_id", a.Field<int>("fund_id"))
                    .With("current_cash", a.Field<double>("current_cash"))
                    .With("total_profit", a.Field<double>("total_profit"))
                    .With("initial_investment", a.Field<double>("initial_investment")))
                .ToList();
            return new[] { new T2Row().With("OFUNDASSETINFO", rows) };
        }

        /// <summary>风险监控与处置_强平联系人查询: the force-clear contacts of the company's funds, as FKCLIENTUSECONTACTS.</summary>
        private static IList<T2Row> ForceClearContacts(T2Request request)
        {
            var funds = new HashSet<int>(request.Table("funds").AsEnumerable()
                .Where(f => f.Field<int>("company_id") == request.CompanyId)
                .Select(f => f.Field<int>("fund_id")));
            var rows = request.Table("force_clear_contacts").AsEnumerable()
                .Where(c => funds.Contains(c.Field<int>("fund_id")))
                .OrderBy(c => c.Field<int>("contact_id"))
                .Select(c => new T2Row()
                    .With("fund_id", c.Field<int>("fund_id"))
                    .With("default_flag", FirstChar(c.Field<string>("default_flag")))
                    .With("name", c.Field<string>("name"))
                    .With("phone_no", c.Field<string>("phone_no"))
                    .With("mobile_no", c.Field<string>("mobile_no"))
                    .With("remark", c.Field<string>("remark")))
                .ToList();
            return new[] { new T2Row().With("fkclientusecontacts", rows) };
        }

        private static char FirstChar(string value)
        {
            return string.IsNullOrEmpty(value) ? ' ' : value[0];
        }
    }
}
