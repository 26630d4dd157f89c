// Stand-in for the trading server: the trade-calendar services of 009 (资产管理_交易日历配置查询
// 1830513, 资产管理_交易日历查询 1830514, 资产管理_交易日历更新 1830515), over the store's tables
// tradecalendar_types, tradecalendar_entries and tradecalendar_begincash (and operators for names).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace T2Server.Services
{
    /// <summary>
    /// Three handlers over the calendar tables, of which only Update writes. Query reads all of the
    /// fund's entries once and uses them twice: to move the opening cash and to list the dated
    /// range. For example, opening cash of 1000 with an inflow of 200 and an outflow of 50 dated
    /// before BEGIN_DATE gives 1150. Entries from BEGIN_DATE to END_DATE, both ends included, are
    /// listed by date and then serial. A busin_no with no stored type counts as direction 0, so as
    /// an outflow, and gets an empty name; an unknown operator also gets an empty name. Update
    /// numbers a new entry as the largest serial plus one (1 when the table is empty), stamps the
    /// session's company, operator and local time, and then calls AcceptChanges before replying
    /// ERROR_NO 0.
    /// </summary>
    public static class TradeCalendarServices
    {
        public const int ErrorNoNoSuchEntry = 1;
        public const int ErrorNoBadUpdateType = 2;

        public static void Register(TradingServer server)
        {
            server.Register(1830513, QueryConfig);
            server.Register(1830514, Query);
            server.Register(1830515, Update);
        }

        /// <summary>资产管理_交易日历配置查询: the calendar types, as ROWS of one reply row.</summary>
        private static IList<T2Row> QueryConfig(T2Request request)
        {
            var rows = request.Table("tradecalendar_types").AsEnumerable()
                .OrderBy(t => t.Field<int>("busin_no"))
                .Select(t => new T2Row()
                    .With("i4_businno", t.Field<int>("busin_no"))
                    .With("c128_businname", t.Field<string>("busin_name"))
                    .With("i4_cashchangedirection", t.Field<int>("cash_change_direction"))
                    .With("c1_stockflag", FirstChar(t.Field<string>("stock_flag"))))
                .ToList();
            return new[] { new T2Row().With("ROWS", rows) };
        }

        /// <summary>
        /// 资产管理_交易日历查询: the fund's entries dated BEGIN_DATE..END_DATE, as ROWS of one reply
        /// row, with BEGIN_CASH: the fund's opening cash moved by its entries dated before BEGIN_DATE
        /// (direction 1 flows in, any other out).
        /// </summary>
        private static IList<T2Row> Query(T2Request request)
        {
            int fundId = request.Row.GetInt("FUND_ID");
            int beginDate = request.Row.GetInt("BEGIN_DATE");
            int endDate = request.Row.GetInt("END_DATE");
            var types = request.Table("tradecalendar_types");
            var operators = request.Table("operators");
            var entries = request.Table("tradecalendar_entries").AsEnumerable()
                .Where(e => e.Field<int>("fund_id") == fundId).ToList();

            var opening = request.Table("tradecalendar_begincash").Rows.Find(fundId);
            double beginCash = opening == null ? 0d : opening.Field<double>("begin_cash");
            foreach (var e in entries.Where(e => e.Field<int>("business_date") < beginDate))
                beginCash += Direction(types, e) == 1 ? e.Field<double>("occur_balance") : -e.Field<double>("occur_balance");

            var rows = entries
                .Where(e => e.Field<int>("business_date") >= beginDate && e.Field<int>("business_date") <= endDate)
                .OrderBy(e => e.Field<int>("business_date")).ThenBy(e => e.Field<int>("serial_no"))
                .Select(e =>
                {
                    var type = types.Rows.Find(e.Field<int>("busin_no"));
                    var op = operators.Rows.Find(e.Field<int>("operator_no"));
                    return new T2Row()
                        .With("i4_serialno", e.Field<int>("serial_no"))
                        .With("i4_companyid", e.Field<int>("company_id"))
                        .With("i4_fundid", e.Field<int>("fund_id"))
                        .With("i4_businessdate", e.Field<int>("business_date"))
                        .With("i4_businno", e.Field<int>("busin_no"))
                        .With("c128_businname", type == null ? "" : type.Field<string>("busin_name"))
                        .With("i4_cashchangedirection", Direction(types, e))
                        .With("n18_2_occurbalance", e.Field<double>("occur_balance"))
                        .With("i4_marketno", e.Field<int>("market_no"))
                        .With("c32_reportcode", e.Field<string>("report_code"))
                        .With("i4_operatorno", e.Field<int>("operator_no"))
                        .With("c128_operatorname", op == null ? "" : op.Field<string>("operator_name"))
                        .With("c20_lastupdatetime", e.Field<string>("last_update_time"))
                        .With("c256_remark", e.Field<string>("remark"));
                })
                .ToList();
            return new[] { new T2Row().With("BEGIN_CASH", beginCash).With("ROWS", rows) };
        }

        /// <summary>
        /// 资产管理_交易日历更新: UPDATE_TYPE 1 adds an entry under a new serial number, 2 changes the
        /// amount and remark of entry SERIAL_NO, 3 deletes it. An unknown serial number is an error.
        /// </summary>
        private static IList<T2Row> Update(T2Request request)
        {
            var row = request.Row;
            var entries = request.Table("tradecalendar_entries");
            int updateType = row.GetInt("UPDATE_TYPE");
            int serialNo = row.GetInt("SERIAL_NO");
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            if (updateType == 1)
            {
                var entry = entries.NewRow();
                entry["serial_no"] = entries.AsEnumerable().Select(e => e.Field<int>("serial_no")).DefaultIfEmpty(0).Max() + 1;
                entry["company_id"] = request.SessionCompanyId;
                entry["fund_id"] = row.GetInt("FUND_ID");
                entry["business_date"] = row.GetInt("BUSINESS_DATE");
                entry["busin_no"] = row.GetInt("BUSIN_NO");
                entry["occur_balance"] = row.GetDouble("OCCUR_BALANCE");
                entry["market_no"] = row.GetInt("MARKET_NO");
                entry["report_code"] = row.GetStr("REPORT_CODE");
                entry["operator_no"] = request.SessionOperatorNo;
                entry["last_update_time"] = now;
                entry["remark"] = row.GetStr("REMARK");
                entries.Rows.Add(entry);
            }
            else if (updateType == 2 || updateType == 3)
            {
                var entry = entries.Rows.Find(serialNo);
                if (entry == null)
                    throw new T2ServerException(ErrorNoNoSuchEntry, "交易日历记录不存在，序号：" + serialNo);
                if (updateType == 2)
                {
                    entry["occur_balance"] = row.GetDouble("OCCUR_BALANCE");
                    entry["remark"] = row.GetStr("REMARK");
                    entry["operator_no"] = request.SessionOperatorNo;
                    entry["last_update_time"] = now;
                }
                else
                {
                    entries.Rows.Remove(entry);
                }
            }
            else
            {
                throw new T2ServerException(ErrorNoBadUpdateType, "交易日历修改类型不支持：" + updateType);
            }
            entries.AcceptChanges();
            return new[] { new T2Row().With("ERROR_NO", 0) };
        }

        private static int Direction(DataTable types, DataRow entry)
        {
            var type = types.Rows.Find(entry.Field<int>("busin_no"));
            return type == null ? 0 : type.Field<int>("cash_change_direction");
        }

        private static char FirstChar(string value)
        {
            return string.IsNullOrEmpty(value) ? ' ' : value[0];
        }
    }
}
