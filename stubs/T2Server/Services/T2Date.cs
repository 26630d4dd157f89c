// Stand-in for the trading server: dates as the services carry them (yyyymmdd ints), and the
// trade-day calendar that the LSController services share (weekdays that are not a stored holiday
// of the market, table trade_holidays).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace T2Server.Services
{
    public static class T2Date
    {
        public const int ErrorNoBadDate = 90;

        /// <summary>A yyyymmdd date; a value that is no date is an error naming the field.</summary>
        public static DateTime ToDate(int value, string field)
        {
            DateTime date;
            if (!DateTime.TryParseExact(value.ToString(CultureInfo.InvariantCulture), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                throw new T2ServerException(ErrorNoBadDate, "日期不合法：" + field + "=" + value);
            return date;
        }

        public static int ToInt(DateTime date)
        {
            return date.Year * 10000 + date.Month * 100 + date.Day;
        }

        /// <summary>The stored holidays of a market.</summary>
        public static HashSet<int> Holidays(T2Request request, int marketNo)
        {
            return new HashSet<int>(request.Table("trade_holidays").AsEnumerable()
                .Where(h => h.Field<int>("market_no") == marketNo)
                .Select(h => h.Field<int>("holiday_date")));
        }

        public static bool IsTradeDay(DateTime date, HashSet<int> holidays)
        {
            return date.DayOfWeek != DayOfWeek.Saturday && date.DayOfWeek != DayOfWeek.Sunday && !holidays.Contains(ToInt(date));
        }
    }
}
