// Stand-in for the trading server: the futures advice service of LSControllerDE
// (期货投资建议_根据投资建议获取策略参数 1401407), over the store's tables advices and
// advice_fut_scheme_params.
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace T2Server.Services
{
    public static class FutureAdviceServices
    {
        public static void Register(TradingServer server)
        {
            server.Register(1401407, QueryStrategyParams);
        }

        /// <summary>
        /// 期货投资建议_根据投资建议获取策略参数: the advice's SCHEME_TYPE, the MARKET_NO of its first
        /// scheme parameter (0 when it has none) and its scheme parameters as a nested field, each
        /// column of the store a field. An unknown advice is an error.
        /// </summary>
        private static IList<T2Row> QueryStrategyParams(T2Request request)
        {
            int adviseId = request.Row.GetInt("ADVISE_ID");
            var advice = EquityStore.Find(request.Table("advices"), "advise_id", adviseId);
            if (advice == null)
                throw new T2ServerException(AdviceServices.ErrorNoNoSuchAdvice, "投资建议不存在：" + adviseId);

            var table = request.Table("advice_fut_scheme_params");
            var schemeParams = table.AsEnumerable()
                .Where(p => p.Field<int>("advise_id") == adviseId)
                .OrderBy(p => p.Field<int>("scheme_serial_no"))
                .Select(p =>
                {
                    var row = new T2Row();
                    foreach (DataColumn c in table.Columns) row.With(c.ColumnName, p[c]);
                    return row;
                })
                .ToList();
            return new[]
            {
                new T2Row()
                    .With("SCHEME_TYPE", EquityStore.Char(advice, "scheme_type"))
                    .With("MARKET_NO", schemeParams.Count == 0 ? 0 : schemeParams[0].GetInt("market_no"))
                    .With("JY_OADVISE_FUTADVSCHEMEPARAM", schemeParams)
            };
        }
    }
}
