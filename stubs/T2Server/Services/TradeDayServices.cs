// Stand-in for the trading server: the trade-day services of LSController (系统类_N天后首个交易日获取
// 1990019, 系统类_下N个交易日获取 1990020), computed from the request over the market's calendar
// (T2Date: weekends and the holidays stored in trade_holidays do not trade).
using System.Collections.Generic;

namespace T2Server.Services
{
    public static class TradeDayServices
    {
        public static void Register(TradingServer server)
        {
            server.Register(1990019, FirstTradeDayAfterDays);
            server.Register(1990020, NextTradeDays);
        }

        /// <summary>系统类_N天后首个交易日获取: the first trade day on or after BUSINESS_DATE + DAY_COUNT calendar days.</summary>
        private static IList<T2Row> FirstTradeDayAfterDays(T2Request request)
        {
            var row = request.Row;
            var holidays = T2Date.Holidays(request, row.GetInt("market_no"));
            var date = T2Date.ToDate(row.GetInt("business_date"), "business_date").AddDays(row.GetInt("day_count"));
            while (!T2Date.IsTradeDay(date, holidays))
                date = date.AddDays(1);
            return new[] { new T2Row().With("trade_date", T2Date.ToInt(date)) };
        }

        /// <summary>
        /// 系统类_下N个交易日获取: the DAY_COUNT-th trade day after BUSINESS_DATE (a count of 0 or less:
        /// BUSINESS_DATE itself when it trades, else the next trade day).
        /// </summary>
        private static IList<T2Row> NextTradeDays(T2Request request)
        {
            var row = request.Row;
            var holidays = T2Date.Holidays(request, row.GetInt("market_no"));
            var date = T2Date.ToDate(row.GetInt("business_date"), "business_date");
            int count = row.GetInt("day_count");
            if (count <= 0)
            {
                while (!T2Date.IsTradeDay(date, holidays))
                    date = date.AddDays(1);
            }
            for (int found = 0; found < count; )
            {
                date = date.AddDays(1);
                if (T2Date.IsTradeDay(date, holidays))
                    found++;
            }
            return new[] { new T2Row().With("trade_date", T2Date.ToInt(date)) };
        }
    }
}
