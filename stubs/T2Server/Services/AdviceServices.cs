// Stand-in for the trading server: the Shanghai/Shenzhen advice services of LSControllerEQ
// (沪深投资建议_根据投资建议获取策略参数 1991001, 沪深投资建议_投资建议审批 1991002), over the store's
// tables advices, advice_scheme_params, advice_strategy_params and advice_approvals.
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace T2Server.Services
{
    public static class AdviceServices
    {
        public const int ErrorNoNoSuchAdvice = 1;
        public const int ErrorNoNotPending = 2;

        /// <summary>advise_status of an advice waiting for approval (待审批).</summary>
        public const string StatusPending = "1";
        /// <summary>advise_status once approved (审批通过).</summary>
        public const string StatusApproved = "2";
        /// <summary>advise_status once refused (审批拒绝).</summary>
        public const string StatusRefused = "3";

        /// <summary>approve_result that approves; any other refuses.</summary>
        public const int ResultApprove = 1;

        public static void Register(TradingServer server)
        {
            server.Register(1991001, QueryStrategyParams);
            server.Register(1991002, Approve);
        }

        /// <summary>
        /// 沪深投资建议_根据投资建议获取策略参数: the advice's SCHEME_TYPE with its scheme parameters
        /// and its strategy parameters, each list as a nested field. An unknown advice is an error.
        /// </summary>
        private static IList<T2Row> QueryStrategyParams(T2Request request)
        {
            int adviseId = request.Row.GetInt("ADVISE_ID");
            var advice = EquityStore.Find(request.Table("advices"), "advise_id", adviseId);
            if (advice == null)
                throw new T2ServerException(ErrorNoNoSuchAdvice, "投资建议不存在：" + adviseId);

            var schemeParams = request.Table("advice_scheme_params").AsEnumerable()
                .Where(p => p.Field<int>("advise_id") == adviseId)
                .OrderBy(p => p.Field<int>("param_serial_no"))
                .Select(p => new T2Row()
                    .With("adv_type", EquityStore.Char(p, "adv_type"))
                    .With("market_no", p.Field<int>("market_no"))
                    .With("report_code", p.Field<string>("report_code"))
                    .With("trigger_price", p.Field<double>("trigger_price"))
                    .With("entrust_amount", p.Field<double>("entrust_amount"))
                    .With("algo_entrust_price_type", EquityStore.Char(p, "algo_entrust_price_type"))
                    .With("entrust_price", p.Field<double>("entrust_price"))
                    .With("algo_entrust_price_interval", p.Field<int>("algo_entrust_price_interval")))
                .ToList();
            var strategyParams = request.Table("advice_strategy_params").AsEnumerable()
                .Where(p => p.Field<int>("advise_id") == adviseId)
                .Select(p => new T2Row()
                    .With("entrust_amount_mode", EquityStore.Char(p, "entrust_amount_mode"))
                    .With("each_entrust_amount", p.Field<double>("each_entrust_amount"))
                    .With("entrust_amount_offset_mode", EquityStore.Char(p, "entrust_amount_offset_mode"))
                    .With("entrust_amount_offset", p.Field<double>("entrust_amount_offset"))
                    .With("scheme_start_time", p.Field<string>("scheme_start_time"))
                    .With("scheme_end_time", p.Field<string>("scheme_end_time"))
                    .With("percycle_interval_time", p.Field<int>("percycle_interval_time"))
                    .With("entrust_price_mode", EquityStore.Char(p, "entrust_price_mode"))
                    .With("entrust_price", p.Field<double>("entrust_price"))
                    .With("entrust_price_offset", p.Field<double>("entrust_price_offset"))
                    .With("limit_price_type", EquityStore.Char(p, "limit_price_type"))
                    .With("limit_price", p.Field<double>("limit_price"))
                    .With("quote_price_type", EquityStore.Char(p, "quote_price_type"))
                    .With("entrust_price_type", EquityStore.Char(p, "entrust_price_type"))
                    .With("withdraw_time", p.Field<int>("withdraw_time")))
                .ToList();
            return new[]
            {
                new T2Row()
                    .With("SCHEME_TYPE", EquityStore.Char(advice, "scheme_type"))
                    .With("JY_OADVISE_ADVSCHEMEPARAM", schemeParams)
                    .With("JY_OADVISE_STRATEGYPARAM", strategyParams)
            };
        }

        /// <summary>
        /// 沪深投资建议_投资建议审批: each pending advice of the list becomes approved (approve_result
        /// 1) or refused (any other), and its approval joins the advice's history with the next
        /// approve_order, the session's business date and the time now. An unknown advice, or one
        /// no longer pending, is reported in its result row and left as it is.
        /// </summary>
        private static IList<T2Row> Approve(T2Request request)
        {
            var advices = request.Table("advices");
            var approvals = request.Table("advice_approvals");
            var results = new List<T2Row>();
            foreach (var item in request.Row.GetRows("JY_OADVISE_ADVISEAPPROVELIST"))
            {
                int adviseId = item.GetInt("advise_id");
                var result = new T2Row().With("advise_id", adviseId);
                var advice = EquityStore.Find(advices, "advise_id", adviseId);
                if (advice == null)
                {
                    results.Add(result.With("error_no", ErrorNoNoSuchAdvice).With("_error_info", "投资建议不存在：" + adviseId));
                    continue;
                }
                if (advice.Field<string>("advise_status") != StatusPending)
                {
                    results.Add(result.With("error_no", ErrorNoNotPending).With("_error_info", "投资建议不是待审批状态：" + adviseId));
                    continue;
                }
                int approveResult = item.GetInt("approve_result");
                advice["advise_status"] = approveResult == ResultApprove ? StatusApproved : StatusRefused;

                var approval = approvals.NewRow();
                approval["approve_serial_no"] = EquityStore.NextId(approvals, "approve_serial_no");
                approval["advise_id"] = adviseId;
                approval["advise_type"] = item.GetInt("advise_type");
                approval["approve_order"] = approvals.AsEnumerable().Count(a => a.Field<int>("advise_id") == adviseId) + 1;
                approval["approve_operator"] = item.GetInt("approve_operator");
                approval["approve_date"] = request.SessionBusinessDate;
                approval["approve_time"] = EquityStore.TimeNow();
                approval["approve_type"] = item.GetStr("approve_type");
                approval["approve_result"] = approveResult;
                approval["approve_refuse_reason"] = item.GetStr("approve_refuse_reason");
                approval["business_date"] = request.SessionBusinessDate;
                approvals.Rows.Add(approval);
                results.Add(result.With("error_no", 0).With("_error_info", ""));
            }
            advices.AcceptChanges();
            approvals.AcceptChanges();
            return new[] { new T2Row().With("JY_OADVISE_APPROVERESULTDETAILLIST", results) };
        }
    }
}
