// Stand-in for the quote source the client's quote service (H5) asks: 行情快照 1000002, a host
// service with no LS_ class. Each request row names a security (market_no, report_code); the reply
// has a row for each that the store's quotations table holds.
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace T2Server.Services
{
    public static class QuotationServices
    {
        public const int SnapshotFunctionId = 1000002;

        public static void Register(TradingServer server)
        {
            server.Register(SnapshotFunctionId, Snapshots);
        }

        private static IList<T2Row> Snapshots(T2Request request)
        {
            var quotes = request.Table("quotations").AsEnumerable().ToList();
            return request.Rows
                .Select(r => quotes.FirstOrDefault(q => q.Field<int>("market_no") == r.GetInt("market_no") && q.Field<string>("report_code") == r.GetStr("report_code")))
                .Where(q => q != null)
                .Select(q => new T2Row()
                    .With("market_no", q.Field<int>("market_no"))
                    .With("report_code", q.Field<string>("report_code"))
                    .With("last_price", q.Field<double>("last_price"))
                    .With("pre_close_price", q.Field<double>("pre_close_price"))
                    .With("bid_price1", q.Field<double>("bid_price1"))
                    .With("sale_price1", q.Field<double>("sale_price1"))
                    .With("uplimited_price", q.Field<double>("uplimited_price"))
                    .With("downlimited_price", q.Field<double>("downlimited_price"))
                    .With("settle_price", q.Field<double>("settle_price"))
                    .With("pre_settle_price", q.Field<double>("pre_settle_price"))
                    .With("amount_per_hand", q.Field<int>("amount_per_hand"))
                    .With("trade_status", q.Field<string>("trade_status"))
                    .With("trade_status_text", q.Field<string>("trade_status_text")))
                .ToList();
        }
    }
}
