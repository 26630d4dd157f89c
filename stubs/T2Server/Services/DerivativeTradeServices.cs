// Stand-in for the trading server: the futures and stock option order services of LSControllerDE
// (008) that the risk monitor (012) calls: 期货交易_期货拆单委托 1401308, 期货交易_按委托序号撤单 1401311,
// 期货交易_期货撤补委托 1401313, 期权交易_股票期权拆单委托 1402321, 期权交易_股票期权按委托序号撤单 1402302,
// 期权交易_股票期权撤补委托 1402304. Orders go into the store's entrusts table (business_class "future"
// or "option") through EquityStore, as reported orders that can be cancelled or replaced. The option
// cancel reply's rows carry the field names the client's row class reads, which are hidden strings
// there: the placeholders of their lookups (s2032 entrust_serial_no, s2330 entrust_status, s196
// error_no, s0 error_info, s24 error_pathinfo).
using System.Collections.Generic;
using System.Data;

namespace T2Server.Services
{
    public static class DerivativeTradeServices
    {
        public const string ClassFuture = "future";
        public const string ClassOption = "option";

        public static void Register(TradingServer server)
        {
            server.Register(1401308, FutureEntrust);
            server.Register(1401311, FutureCancel);
            server.Register(1401313, FutureReentrust);
            server.Register(1402321, OptionEntrust);
            server.Register(1402302, OptionCancel);
            server.Register(1402304, OptionReentrust);
        }

        /// <summary>
        /// 期货交易_期货拆单委托: each futures order of the list is stored as reported, all under one new
        /// batch; one detail row per order carrying back its external_ordid.
        /// </summary>
        private static IList<T2Row> FutureEntrust(T2Request request)
        {
            var details = Entrust(request, ClassFuture, "jy_oexchangebiz_futures_entrust", "_report_code", "_third_remark", false);
            return new[] { Reply().With("jy_oexchangebiz_entrustdetail", details).With("jy_oexchangebiz_riskdetail", new List<T2Row>()) };
        }

        /// <summary>
        /// 期权交易_股票期权拆单委托: as the futures orders, for the option orders of the list; a detail row's
        /// external_ordid is the order's place in the list (from 1), which the client reads it as.
        /// </summary>
        private static IList<T2Row> OptionEntrust(T2Request request)
        {
            var details = Entrust(request, ClassOption, "jy_oexchangebiz_stockoption_entrust", "report_code", "third_remark", true);
            return new[] { Reply().With("jy_oexchangebiz_entrustdetail", details).With("jy_oexchangebiz_riskdetail", new List<T2Row>()) };
        }

        /// <summary>期货交易_按委托序号撤单: each listed futures order still open is cancelled; a result row per order.</summary>
        private static IList<T2Row> FutureCancel(T2Request request)
        {
            var results = new List<T2Row>();
            foreach (var item in request.Row.GetRows("jy_oexchangebiz_entrust_serial_no"))
            {
                int serialNo = item.GetInt("entrust_serial_no");
                var result = new T2Row().With("entrust_serial_no", serialNo).With("risk_serial_no", 0);
                try
                {
                    var entrust = EquityStore.OpenEntrust(request, ClassFuture, serialNo);
                    EquityStore.Cancel(entrust);
                    results.Add(result.With("entrust_status", EquityStore.Char(entrust, "entrust_status")).With("error_no", 0).With("error_info", "").With("error_pathinfo", ""));
                }
                catch (T2ServerException ex)
                {
                    results.Add(result.With("entrust_status", ' ').With("error_no", ex.ErrorNo).With("error_info", ex.ErrorInfo).With("error_pathinfo", ""));
                }
            }
            request.Table("entrusts").AcceptChanges();
            return new[] { Reply().With("jy_oexchangebiz_business_cancelout", results).With("jy_oexchangebiz_riskdetail", new List<T2Row>()) };
        }

        /// <summary>期权交易_股票期权按委托序号撤单: as the futures cancel, for option orders (rows named as the client reads them).</summary>
        private static IList<T2Row> OptionCancel(T2Request request)
        {
            var results = new List<T2Row>();
            foreach (var item in request.Row.GetRows("jy_oexchangebiz_entrust_serial_no"))
            {
                int serialNo = item.GetInt("entrust_serial_no");
                var result = new T2Row().With("s2032", serialNo);
                try
                {
                    var entrust = EquityStore.OpenEntrust(request, ClassOption, serialNo);
                    EquityStore.Cancel(entrust);
                    results.Add(result.With("s2330", EquityStore.Char(entrust, "entrust_status")).With("s196", 0).With("s0", "").With("s24", ""));
                }
                catch (T2ServerException ex)
                {
                    results.Add(result.With("s2330", ' ').With("s196", ex.ErrorNo).With("s0", ex.ErrorInfo).With("s24", ""));
                }
            }
            request.Table("entrusts").AcceptChanges();
            return new[] { Reply().With("jy_oexchangebiz_sparam_cancelout", results) };
        }

        /// <summary>
        /// 期货交易_期货撤补委托: each listed futures order still open is cancelled and placed again, in a
        /// new batch, at the row's price type, price and amount (and direction, where the row gives
        /// one); its result row names the order it replaced.
        /// </summary>
        private static IList<T2Row> FutureReentrust(T2Request request)
        {
            var results = Reentrust(request, ClassFuture, (old, item) => item.GetInt("entrust_direction") > 0 ? item.GetInt("entrust_direction") : old.Field<int>("entrust_direction"),
                serialNo => new T2Row().With("entrust_serial_no", serialNo).With("risk_serial_no", 0));
            return new[] { Reply().With("jy_oexchangebiz_reentrust_return", results).With("jy_oexchangebiz_riskdetail", new List<T2Row>()) };
        }

        /// <summary>期权交易_股票期权撤补委托: as the futures one, for option orders (the direction is kept).</summary>
        private static IList<T2Row> OptionReentrust(T2Request request)
        {
            var results = Reentrust(request, ClassOption, (old, item) => old.Field<int>("entrust_direction"),
                serialNo => new T2Row().With("reentrust_serial_no", serialNo));
            return new[] { Reply().With("jy_oexchangebiz_reentrust_return", results) };
        }

        private static List<T2Row> Entrust(T2Request request, string businessClass, string listName, string codeField, string remarkField, bool numbered)
        {
            var entrusts = request.Table("entrusts");
            int batch = EquityStore.NextId(entrusts, "batch_serial_no");
            var details = new List<T2Row>();
            int place = 0;
            foreach (var item in request.Row.GetRows(listName))
            {
                place++;
                var order = new T2Row()
                    .With("fund_id", item.GetInt("fund_id"))
                    .With("asset_id", item.GetInt("asset_id"))
                    .With("combi_id", item.GetInt("combi_id"))
                    .With("ins_id", item.GetInt("ins_id"))
                    .With("ins_stock_id", item.GetInt("ins_stock_id"))
                    .With("market_no", item.GetInt("market_no"))
                    .With("report_code", item.GetStr(codeField))
                    .With("entrust_direction", item.GetInt("entrust_direction"))
                    .With("entrust_price_type", item.GetStr("entrust_price_type"))
                    .With("entrust_price", item.GetDouble("entrust_price"))
                    .With("entrust_amount", item.GetDouble("entrust_amount"))
                    .With("external_ordid", item.GetInt("external_ordid"))
                    .With("third_remark", item.GetStr(remarkField));
                var entrust = EquityStore.AddEntrust(request, businessClass, batch, order, EquityStore.StatusReported);
                details.Add(new T2Row()
                    .With("batch_serial_no", batch)
                    .With("risk_serial_no", 0)
                    .With("external_ordid", numbered ? place : item.GetInt("external_ordid"))
                    .With("entrust_serial_no", entrust.Field<int>("entrust_serial_no"))
                    .With("risk_warning_flag", '0')
                    .With("entrust_amount", entrust.Field<double>("entrust_amount"))
                    .With("error_no", 0)
                    .With("error_info", "")
                    .With("error_pathinfo", ""));
            }
            entrusts.AcceptChanges();
            return details;
        }

        private static List<T2Row> Reentrust(T2Request request, string businessClass, System.Func<DataRow, T2Row, int> direction, System.Func<int, T2Row> resultRow)
        {
            var entrusts = request.Table("entrusts");
            int batch = EquityStore.NextId(entrusts, "batch_serial_no");
            var results = new List<T2Row>();
            foreach (var item in request.Row.GetRows("jy_oexchangebiz_revise_entrust"))
            {
                int serialNo = item.GetInt("entrust_serial_no");
                var result = resultRow(serialNo);
                try
                {
                    var old = EquityStore.OpenEntrust(request, businessClass, serialNo);
                    EquityStore.Cancel(old);
                    var order = new T2Row()
                        .With("fund_id", old.Field<int>("fund_id"))
                        .With("asset_id", old.Field<int>("asset_id"))
                        .With("combi_id", old.Field<int>("combi_id"))
                        .With("market_no", old.Field<int>("market_no"))
                        .With("report_code", old.Field<string>("report_code"))
                        .With("entrust_direction", direction(old, item))
                        .With("entrust_price_type", item.Has("entrust_price_type") ? item.GetStr("entrust_price_type") : old.Field<string>("entrust_price_type"))
                        .With("entrust_price", item.GetDouble("entrust_price"))
                        .With("entrust_amount", item.GetDouble("entrust_amount"))
                        .With("trade_interface_type", old.Field<int>("trade_interface_type"));
                    EquityStore.AddEntrust(request, businessClass, batch, order, EquityStore.StatusReported);
                    results.Add(result.With("error_no", 0).With("error_info", "").With("error_pathinfo", ""));
                }
                catch (T2ServerException ex)
                {
                    results.Add(result.With("error_no", ex.ErrorNo).With("error_info", ex.ErrorInfo).With("error_pathinfo", ""));
                }
            }
            entrusts.AcceptChanges();
            return results;
        }

        /// <summary>A reply row of a service that succeeded as a whole (each order's outcome is in its own row).</summary>
        private static T2Row Reply()
        {
            return new T2Row().With("error_no", 0).With("error_info", "").With("error_pathinfo", "");
        }
    }
}
