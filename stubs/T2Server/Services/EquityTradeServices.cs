// Stand-in for the trading server: the Shanghai/Shenzhen spot and NEEQ (股转) order services of
// LSControllerEQ and its unit query (指定交易_单元信息查询 1991003, 沪深交易_现货委托 1991006,
// 沪深交易_现货撤补委托 1991007, 沪深业务公共_沪深交易按委托序号撤单 1991008, 股转交易_委托 1991009,
// 股转交易_改单 1991010, 股转交易_按委托序号撤单 1991011), over the store's tables assets, funds and
// entrusts (business_class "spot" or "neeq").
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace T2Server.Services
{
    public static class EquityTradeServices
    {
        public const string ClassSpot = "spot";
        public const string ClassNeeq = "neeq";

        public static void Register(TradingServer server)
        {
            server.Register(1991003, QueryUnits);
            server.Register(1991006, SpotEntrust);
            server.Register(1991007, SpotReentrust);
            server.Register(1991008, SpotCancel);
            server.Register(1991009, NeeqEntrust);
            server.Register(1991010, NeeqModify);
            server.Register(1991011, NeeqCancel);
        }

        /// <summary>指定交易_单元信息查询: the asset units of COMPANY_ID with their funds, as ROWS.</summary>
        private static IList<T2Row> QueryUnits(T2Request request)
        {
            int companyId = request.Row.GetInt("COMPANY_ID");
            var funds = request.Table("funds");
            var rows = request.Table("assets").AsEnumerable()
                .Where(a => a.Field<int>("company_id") == companyId)
                .OrderBy(a => a.Field<int>("asset_id"))
                .Select(a =>
                {
                    var fund = funds.Rows.Find(a.Field<int>("fund_id"));
                    return new T2Row()
                        .With("i4_companyid", companyId)
                        .With("i4_fundid", a.Field<int>("fund_id"))
                        .With("c256_fundname", fund == null ? "" : fund.Field<string>("fund_name"))
                        .With("i4_assetid", a.Field<int>("asset_id"))
                        .With("c128_assetname", a.Field<string>("asset_name"));
                })
                .ToList();
            return new[] { new T2Row().With("ERROR_NO", 0).With("ROWS", rows) };
        }

        /// <summary>
        /// 沪深交易_现货委托: each order of the list is stored as reported, all under one new batch;
        /// one result row per order with its entrust serial number and request_order (1-based).
        /// </summary>
        private static IList<T2Row> SpotEntrust(T2Request request)
        {
            var entrusts = request.Table("entrusts");
            int batch = EquityStore.NextId(entrusts, "batch_serial_no");
            var details = new List<T2Row>();
            int order = 0;
            foreach (var item in request.Row.GetRows("JY_OEXCHANGEBIZ_SPOT_ENTRUST"))
            {
                var entrust = EquityStore.AddEntrust(request, ClassSpot, batch, item, EquityStore.StatusReported);
                details.Add(new T2Row()
                    .With("risk_serial_no", 0)
                    .With("external_ordid", item.GetInt("external_ordid"))
                    .With("batch_serial_no", batch)
                    .With("entrust_serial_no", entrust.Field<int>("entrust_serial_no"))
                    .With("report_serial_no", 0)
                    .With("risk_warning_flag", '0')
                    .With("entrust_amount", entrust.Field<double>("entrust_amount"))
                    .With("request_order", ++order)
                    .With("error_no", 0)
                    .With("error_info", "")
                    .With("error_pathinfo", "")
                    .With("batch_no", 0));
            }
            entrusts.AcceptChanges();
            return new[] { new T2Row().With("JY_OEXCHANGEBIZ_ENTRUSTDETAIL", details) };
        }

        /// <summary>
        /// 沪深交易_现货撤补委托: each listed spot order still open is cancelled and placed again, in a
        /// new batch, at the row's price type, price and amount (from the same trade interface). Its result row names the order it
        /// replaced (reentrust_serial_no) and the new order (entrust_serial_no); an order that is
        /// unknown or no longer open is reported in its row.
        /// </summary>
        private static IList<T2Row> SpotReentrust(T2Request request)
        {
            var entrusts = request.Table("entrusts");
            int batch = EquityStore.NextId(entrusts, "batch_serial_no");
            var results = new List<T2Row>();
            foreach (var item in request.Row.GetRows("JY_OEXCHANGEBIZ_REVISE_ENTRUST"))
            {
                int serialNo = item.GetInt("entrust_serial_no");
                var result = new T2Row().With("reentrust_serial_no", serialNo);
                try
                {
                    var old = EquityStore.OpenEntrust(request, ClassSpot, serialNo);
                    double cancelAmount = EquityStore.Cancel(old);
                    var order = new T2Row()
                        .With("fund_id", old.Field<int>("fund_id"))
                        .With("asset_id", old.Field<int>("asset_id"))
                        .With("combi_id", old.Field<int>("combi_id"))
                        .With("ins_id", old.Field<int>("ins_id"))
                        .With("ins_stock_id", old.Field<int>("ins_stock_id"))
                        .With("market_no", old.Field<int>("market_no"))
                        .With("report_code", old.Field<string>("report_code"))
                        .With("entrust_direction", item.GetInt("entrust_direction", old.Field<int>("entrust_direction")))
                        .With("entrust_price_type", item.GetStr("entrust_price_type"))
                        .With("entrust_price", item.GetDouble("entrust_price"))
                        .With("entrust_amount", item.GetDouble("entrust_amount"))
                        .With("trade_interface_type", old.Field<int>("trade_interface_type"));
                    var placed = EquityStore.AddEntrust(request, ClassSpot, batch, order, EquityStore.StatusReported);
                    results.Add(result
                        .With("entrust_serial_no", placed.Field<int>("entrust_serial_no"))
                        .With("entrust_amount", placed.Field<double>("entrust_amount"))
                        .With("cancel_amount", cancelAmount)
                        .With("error_no", 0).With("error_info", ""));
                }
                catch (T2ServerException ex)
                {
                    results.Add(result.With("entrust_serial_no", 0).With("entrust_amount", 0d).With("cancel_amount", 0d)
                        .With("error_no", ex.ErrorNo).With("error_info", ex.ErrorInfo));
                }
            }
            entrusts.AcceptChanges();
            return new[] { new T2Row().With("JY_OEXCHANGEBIZ_REENTRUST_RETURN", results) };
        }

        /// <summary>
        /// 沪深业务公共_沪深交易按委托序号撤单: each listed spot order still open is cancelled; one
        /// result row per order, an order that is unknown or no longer open reported in its row.
        /// </summary>
        private static IList<T2Row> SpotCancel(T2Request request)
        {
            var results = Cancel(request, ClassSpot, (entrust, serialNo) => new T2Row().With("entrust_serial_no", serialNo));
            return new[] { new T2Row().With("JY_OEXCHANGEBIZ_SPARAM_CANCELOUT", results) };
        }

        /// <summary>
        /// 股转交易_委托: each NEEQ order of the list is stored as reported, all under one new batch;
        /// one result row per order carrying back the order's external_ordid.
        /// </summary>
        private static IList<T2Row> NeeqEntrust(T2Request request)
        {
            var entrusts = request.Table("entrusts");
            int batch = EquityStore.NextId(entrusts, "batch_serial_no");
            var details = new List<T2Row>();
            foreach (var item in request.Row.GetRows("JY_OEXCHANGEBIZ_NEEQ_ENTRUST"))
            {
                var entrust = EquityStore.AddEntrust(request, ClassNeeq, batch, item, EquityStore.StatusReported);
                details.Add(new T2Row()
                    .With("external_ordid", item.GetInt("external_ordid"))
                    .With("entrust_serial_no", entrust.Field<int>("entrust_serial_no"))
                    .With("batch_serial_no", batch)
                    .With("entrust_amount", entrust.Field<double>("entrust_amount"))
                    .With("error_no", 0)
                    .With("error_info", ""));
            }
            entrusts.AcceptChanges();
            return new[] { new T2Row().With("JY_OEXCHANGEBIZ_ENTRUSTDETAIL", details) };
        }

        /// <summary>
        /// 股转交易_改单: each listed NEEQ order still open takes the row's price and amount; one
        /// result row per order, an order that is unknown or no longer open reported in its row.
        /// </summary>
        private static IList<T2Row> NeeqModify(T2Request request)
        {
            var results = new List<T2Row>();
            foreach (var item in request.Row.GetRows("JY_OEXCHANGEBIZ_REVISE_ENTRUST"))
            {
                int serialNo = item.GetInt("entrust_serial_no");
                var result = new T2Row().With("entrust_serial_no", serialNo);
                try
                {
                    var entrust = EquityStore.OpenEntrust(request, ClassNeeq, serialNo);
                    entrust["entrust_price"] = item.GetDouble("entrust_price");
                    entrust["entrust_amount"] = item.GetDouble("entrust_amount");
                    results.Add(result.With("error_no", 0).With("error_info", ""));
                }
                catch (T2ServerException ex)
                {
                    results.Add(result.With("error_no", ex.ErrorNo).With("error_info", ex.ErrorInfo));
                }
            }
            request.Table("entrusts").AcceptChanges();
            return new[] { new T2Row().With("JY_OEXCHANGEBIZ_REENTRUST_RETURN", results) };
        }

        /// <summary>
        /// 股转交易_按委托序号撤单: each listed NEEQ order still open is cancelled; one result row per
        /// order with its market, code and status, an order that is unknown or no longer open
        /// reported in its row.
        /// </summary>
        private static IList<T2Row> NeeqCancel(T2Request request)
        {
            var results = Cancel(request, ClassNeeq, (entrust, serialNo) => new T2Row()
                .With("entrust_serial_no", serialNo)
                .With("market_no", entrust == null ? 0 : entrust.Field<int>("market_no"))
                .With("report_code", entrust == null ? "" : entrust.Field<string>("report_code"))
                .With("entrust_status", entrust == null ? ' ' : EquityStore.Char(entrust, "entrust_status")));
            return new[] { new T2Row().With("JY_OEXCHANGEBIZ_SPARAM_CANCELOUT", results) };
        }

        /// <summary>
        /// Cancels each order of the request's JY_OEXCHANGEBIZ_ENTRUST_SERIAL_NO list; the result
        /// row (made from the order after cancelling, or null when it was refused) takes
        /// error_no and error_info.
        /// </summary>
        private static List<T2Row> Cancel(T2Request request, string businessClass, System.Func<DataRow, int, T2Row> resultRow)
        {
            var entrusts = request.Table("entrusts");
            var results = new List<T2Row>();
            foreach (var item in request.Row.GetRows("JY_OEXCHANGEBIZ_ENTRUST_SERIAL_NO"))
            {
                int serialNo = item.GetInt("entrust_serial_no");
                try
                {
                    var entrust = EquityStore.OpenEntrust(request, businessClass, serialNo);
                    EquityStore.Cancel(entrust);
                    results.Add(resultRow(entrust, serialNo).With("error_no", 0).With("error_info", ""));
                }
                catch (T2ServerException ex)
                {
                    results.Add(resultRow(null, serialNo).With("error_no", ex.ErrorNo).With("error_info", ex.ErrorInfo));
                }
            }
            entrusts.AcceptChanges();
            return results;
        }
    }
}
