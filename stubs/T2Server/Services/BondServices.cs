// Stand-in for the trading server: the bond calculations of LSController, per 100 face value,
// computed from the request and the bond's terms in table bonds (fixed coupon, pay_frequency
// coupons a year from value_date to maturity_date):
//   基础信息_中途付息应计利息获取 1990004, 基础信息_债券付息周期表最近起息日获取 1990008,
//   基础信息_债券全价获取 1990009, 基础信息_债券到期收益率获取 1990010, 基础信息_债券应计利息获取 1990011,
//   基础信息_最近付息日至到期交割日天数 1990012, 基础信息_麦氏久期获取 1990015.
// Prices follow the interbank convention: in the last coupon period simple interest on actual/365
// days, before it compounding per coupon period over the fraction of the current period left.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace T2Server.Services
{
    public static class BondServices
    {
        public const int ErrorNoNoSuchBond = 10;
        public const int ErrorNoMatured = 11;
        public const int ErrorNoPriceOutOfRange = 12;

        public static void Register(TradingServer server)
        {
            server.Register(1990004, CouponsInTerm);
            server.Register(1990008, CurrentPeriod);
            server.Register(1990009, FullPrice);
            server.Register(1990010, MatureYield);
            server.Register(1990011, AccruedInterest);
            server.Register(1990012, DaysFromLastCoupon);
            server.Register(1990015, MacaulayDuration);
        }

        /// <summary>基础信息_中途付息应计利息获取: the coupons paid after FIRST_SETTLE_DATE up to EXPIRE_SETTLE_DATE.</summary>
        private static IList<T2Row> CouponsInTerm(T2Request request)
        {
            var bond = Bond.Find(request);
            int paid = bond.PaymentsIn(Date(request, "first_settle_date"), Date(request, "expire_settle_date")).Count;
            return new[] { new T2Row().With("intr", paid * bond.Coupon) };
        }

        /// <summary>
        /// 基础信息_债券付息周期表最近起息日获取: the start and end of the interest period that holds the
        /// business date; 0 and 0 when the date lies in none.
        /// </summary>
        private static IList<T2Row> CurrentPeriod(T2Request request)
        {
            var bond = Bond.Find(request);
            int i = bond.PeriodIndex(T2Date.ToDate(request.SessionBusinessDate, T2Request.F_BUSINESS_DATE));
            return new[]
            {
                new T2Row()
                    .With("value_date", i < 0 ? 0 : T2Date.ToInt(bond.Dates[i]))
                    .With("nextpayment_date", i < 0 ? 0 : T2Date.ToInt(bond.Dates[i + 1])),
            };
        }

        /// <summary>基础信息_债券全价获取: the full price on LIQUIDATE_DATE at MATURE_YIELD (a fraction).</summary>
        private static IList<T2Row> FullPrice(T2Request request)
        {
            var bond = Bond.Find(request);
            double price = bond.Price(Date(request, "liquidate_date"), request.Row.GetDouble("mature_yield"));
            return new[] { new T2Row().With("full_price", price) };
        }

        /// <summary>
        /// 基础信息_债券到期收益率获取: the yield (a fraction) at which the full price is FULL_PRICE;
        /// 0 while no full price is given (0, as a confirm form asks before its price is filled).
        /// </summary>
        private static IList<T2Row> MatureYield(T2Request request)
        {
            var bond = Bond.Find(request);
            double fullPrice = request.Row.GetDouble("full_price");
            double yield = fullPrice == 0d ? 0d : bond.Yield(Date(request, "liquidate_date"), fullPrice);
            return new[] { new T2Row().With("mature_yield", yield) };
        }

        /// <summary>基础信息_债券应计利息获取: the coupon accrued on LIQUIDATE_DATE since the period began.</summary>
        private static IList<T2Row> AccruedInterest(T2Request request)
        {
            var bond = Bond.Find(request);
            return new[] { new T2Row().With("intr", bond.Accrued(Date(request, "liquidate_date"))) };
        }

        /// <summary>
        /// 基础信息_最近付息日至到期交割日天数: '1' when a coupon is paid after FIRST_SETTLE_DATE up to
        /// EXPIRE_SETTLE_DATE, with the days from the last such coupon date to EXPIRE_SETTLE_DATE; else '0', 0.
        /// </summary>
        private static IList<T2Row> DaysFromLastCoupon(T2Request request)
        {
            var bond = Bond.Find(request);
            var expire = Date(request, "expire_settle_date");
            var paid = bond.PaymentsIn(Date(request, "first_settle_date"), expire);
            return new[]
            {
                new T2Row()
                    .With("payment_flag", paid.Count > 0 ? '1' : '0')
                    .With("day_count", paid.Count > 0 ? (expire - paid[paid.Count - 1]).Days : 0),
            };
        }

        /// <summary>基础信息_麦氏久期获取: the Macaulay duration in years on the business date, at the bond's valuation yield.</summary>
        private static IList<T2Row> MacaulayDuration(T2Request request)
        {
            var bond = Bond.Find(request);
            var date = T2Date.ToDate(request.SessionBusinessDate, T2Request.F_BUSINESS_DATE);
            return new[] { new T2Row().With("ms_maturity", bond.Duration(date, bond.ValuationYield)) };
        }

        /// <summary>
        /// The interest accrued per 100 face on <paramref name="date"/>, as 基础信息_债券应计利息获取 answers
        /// it; 0 for a security that is no bond of the store (it is quoted at its full price).
        /// </summary>
        public static double AccruedInterest(T2Request request, int marketNo, string reportCode, int date)
        {
            var bond = Bond.Find(request, marketNo, reportCode);
            return bond == null ? 0d : bond.Accrued(T2Date.ToDate(date, "liquidate_date"));
        }

        private static DateTime Date(T2Request request, string field)
        {
            return T2Date.ToDate(request.Row.GetInt(field), field);
        }

        /// <summary>A bond's terms and coupon schedule.</summary>
        private sealed class Bond
        {
            public double Face;
            /// <summary>The coupon of one period, per 100 face.</summary>
            public double Coupon;
            public int Frequency;
            public double ValuationYield;
            /// <summary>The value date, then each coupon date; the last is the maturity date.</summary>
            public readonly List<DateTime> Dates = new List<DateTime>();

            /// <summary>The bond of REPORT_CODE on MARKET_NO; an unknown bond is an error.</summary>
            public static Bond Find(T2Request request)
            {
                string code = request.Row.GetStr("report_code");
                int market = request.Row.GetInt("market_no");
                var bond = Find(request, market, code);
                if (bond == null)
                    throw new T2ServerException(ErrorNoNoSuchBond, "债券不存在：" + code + "（市场" + market + "）");
                return bond;
            }

            /// <summary>The bond of <paramref name="code"/> on <paramref name="market"/>; null when the store has none.</summary>
            public static Bond Find(T2Request request, int market, string code)
            {
                var row = request.Table("bonds").AsEnumerable()
                    .FirstOrDefault(b => b.Field<int>("market_no") == market && b.Field<string>("report_code") == code);
                if (row == null)
                    return null;

                var bond = new Bond
                {
                    Face = row.Field<double>("face_value"),
                    Frequency = Math.Max(1, row.Field<int>("pay_frequency")),
                    ValuationYield = row.Field<double>("valuation_yield") / 100d,
                };
                bond.Coupon = bond.Face * row.Field<double>("coupon_rate") / 100d / bond.Frequency;
                var valueDate = T2Date.ToDate(row.Field<int>("value_date"), "value_date");
                var maturity = T2Date.ToDate(row.Field<int>("maturity_date"), "maturity_date");
                bond.Dates.Add(valueDate);
                for (int k = 1; valueDate.AddMonths(k * 12 / bond.Frequency) < maturity; k++)
                    bond.Dates.Add(valueDate.AddMonths(k * 12 / bond.Frequency));
                bond.Dates.Add(maturity);
                return bond;
            }

            /// <summary>The period i with Dates[i] &lt;= date &lt; Dates[i + 1]; -1 before the value date or from maturity on.</summary>
            public int PeriodIndex(DateTime date)
            {
                for (int i = 0; i + 1 < Dates.Count; i++)
                    if (Dates[i] <= date && date < Dates[i + 1])
                        return i;
                return -1;
            }

            /// <summary>The coupon dates after <paramref name="from"/> up to and including <paramref name="to"/>.</summary>
            public List<DateTime> PaymentsIn(DateTime from, DateTime to)
            {
                return Dates.Skip(1).Where(d => d > from && d <= to).ToList();
            }

            public double Accrued(DateTime date)
            {
                int i = PeriodIndex(date);
                return i < 0 ? 0d : Coupon * (date - Dates[i]).Days / (Dates[i + 1] - Dates[i]).Days;
            }

            public double Price(DateTime date, double yield)
            {
                double price = 0d;
                Discount(date, yield, (years, cashFlow, factor) => price += cashFlow * factor);
                return price;
            }

            /// <summary>The yield at which the full price is <paramref name="price"/>, by bisection (the price falls as the yield rises).</summary>
            public double Yield(DateTime date, double price)
            {
                double low = -0.9, high = 10d;
                if (price > Price(date, low) || price < Price(date, high))
                    throw new T2ServerException(ErrorNoPriceOutOfRange, "全价超出可计算范围：" + price);
                for (int i = 0; i < 200; i++)
                {
                    double mid = (low + high) / 2d;
                    if (Price(date, mid) > price) low = mid; else high = mid;
                }
                return (low + high) / 2d;
            }

            public double Duration(DateTime date, double yield)
            {
                double weighted = 0d, total = 0d;
                Discount(date, yield, (years, cashFlow, factor) =>
                {
                    weighted += years * cashFlow * factor;
                    total += cashFlow * factor;
                });
                return weighted / total;
            }

            /// <summary>
            /// Each cash flow left after <paramref name="date"/> with its time in years and its discount
            /// factor at <paramref name="yield"/>.
            /// </summary>
            private void Discount(DateTime date, double yield, Action<double, double, double> cashFlow)
            {
                var payments = Dates.Skip(1).Where(d => d > date).ToList();
                if (payments.Count == 0)
                    throw new T2ServerException(ErrorNoMatured, "债券已到期：" + T2Date.ToInt(Dates[Dates.Count - 1]));
                int days = (payments[0] - date).Days;
                if (payments.Count == 1)
                {
                    cashFlow(days / 365d, Face + Coupon, 1d / (1d + yield * days / 365d));
                    return;
                }
                var previous = Dates[Dates.IndexOf(payments[0]) - 1];
                double w = (double)days / (payments[0] - previous).Days;
                for (int k = 0; k < payments.Count; k++)
                {
                    double amount = k == payments.Count - 1 ? Face + Coupon : Coupon;
                    cashFlow((w + k) / Frequency, amount, Math.Pow(1d + yield / Frequency, -(w + k)));
                }
            }
        }
    }
}
