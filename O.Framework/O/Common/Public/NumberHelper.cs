using System;
using System.Globalization;

namespace O.Common.Public
{
    /// <summary>Turns numbers into the text the client shows, and rounds its figures.</summary>
    public static class NumberHelper
    {
        /// <summary>The number as a whole count of units of unit (its nearest multiple).</summary>
        public static decimal StockNumberFormat(double number, StockNumberMode mode, int unit = 1)
        {
            return (decimal)Math.Round(number / unit, MidpointRounding.AwayFromZero) * unit;
        }

        /// <summary>A count held as a decimal, as a whole number.</summary>
        public static int ToInt(this decimal value)
        {
            return Convert.ToInt32(value);
        }

        /// <summary>The value written with the given composite format (e.g. "{0:N2}").</summary>
        public static string DisplayFormat(decimal value, NumberDisplayFormat displayFormat, string format)
        {
            return string.Format(CultureInfo.CurrentCulture, format, value);
        }
        /// <summary>The value in a .NET custom or standard number format, e.g. "#,##0.####".</summary>
        public static string DisplayFormat(this decimal value, string format)
        {
            return value.ToString(format, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The value in a .NET numeric format such as "N0" or "N4", rounded to the format's places as
        /// the mode says (None cuts the places off); FormatStr: formatString is a composite format ("{0:N2}").
        /// </summary>
        public static string DisplayFormat(decimal value, NumberDisplayFormat format, string formatString, RoundMode roundMode)
        {
            if (format == NumberDisplayFormat.FormatStr) return string.Format(CultureInfo.CurrentCulture, formatString, value);
            int places;
            // Only a standard numeric format ("N4", "F2") names its places; a custom one is written as it is.
            if (formatString != null && formatString.Length > 1 && "CDEFGNP".IndexOf(char.ToUpperInvariant(formatString[0])) >= 0
                && int.TryParse(formatString.Substring(1), out places))
            {
                switch (roundMode)
                {
                    case RoundMode.AwayFromZero: value = Math.Round(value, places, MidpointRounding.AwayFromZero); break;
                    case RoundMode.Normal: value = Math.Round(value, places, MidpointRounding.ToEven); break;
                    case RoundMode.None:
                    case RoundMode.没有舍入:
                        var scale = (decimal)Math.Pow(10, places);
                        value = decimal.Truncate(value * scale) / scale;
                        break;
                }
            }
            return value.ToString(formatString, CultureInfo.CurrentCulture);
        }

        /// <summary>The value as DisplayFormat(decimal, ...) writes it.</summary>
        public static string DisplayFormat(double value, NumberDisplayFormat format, string formatString, RoundMode roundMode = RoundMode.Default)
        {
            return DisplayFormat(Convert.ToDecimal(value), format, formatString, roundMode);
        }

        /// <summary>The amount with thousands separators and the given places (2 by default).</summary>
        public static string DisplayMoney(this double value, int decimals = 2)
        {
            return value.ToString("N" + decimals, CultureInfo.CurrentCulture);
        }

        public static string DisplayMoney(long value, int decimals = 2)
        {
            return value.ToString("N" + decimals, CultureInfo.CurrentCulture);
        }

        /// <summary>The amount as the style writes it (DigitalString: figures with separators, two places).</summary>
        public static string DisplayMoney(decimal value, MoneyShowStyle style)
        {
            return value.ToString("N2", CultureInfo.CurrentCulture);
        }

        /// <summary>Money with thousands separators at the places, in yuan or (TenThousand) in 万, rounded as the mode says.</summary>
        public static string DisplayMoney(decimal value, MoneyShowStyle style, int decimals, RoundMode mode = RoundMode.Round)
        {
            if (style == MoneyShowStyle.TenThousand) value = value / 10000m;
            value = (decimal)Round((double)value, decimals, mode);
            return value.ToString("N" + decimals, CultureInfo.CurrentCulture);
        }

        public static string DisplayMoney(decimal value, int decimals = 2)
        {
            return value.ToString("N" + decimals, CultureInfo.CurrentCulture);
        }

        /// <summary>The figure as its kind shows it: rates with four places, the rest with two.</summary>
        public static string DisplayFormat(double value, NumberDisplayFormat format)
        {
            switch (format)
            {
                case NumberDisplayFormat.NDF_Rate:
                case NumberDisplayFormat.Rate:
                case NumberDisplayFormat.Numeric4:
                    return value.ToString("N4", CultureInfo.CurrentCulture);
                default:
                    return value.ToString("N2", CultureInfo.CurrentCulture);
            }
        }

        /// <summary>dividend / divisor rounded to the places; 0 when the divisor is 0.</summary>
        public static double DoubleDivision(double dividend, double divisor, int decimals = 4, RoundMode mode = RoundMode.Round)
        {
            if (divisor == 0) return 0d;
            return Round(dividend / divisor, decimals, mode);
        }

        /// <summary>The value to the places as the mode says: Auto leaves it, None (Truncate) cuts the places off (10000 / 101.25 to 0 places, truncated: 98).</summary>
        public static double Round(double value, int decimals, RoundMode mode)
        {
            switch (mode)
            {
                case RoundMode.Auto:
                    return value;
                case RoundMode.None:
                case RoundMode.没有舍入:
                    var scale = Math.Pow(10, decimals);
                    return Math.Truncate(value * scale) / scale;
                case RoundMode.Normal:
                    return Math.Round(value, decimals, MidpointRounding.ToEven);
                case RoundMode.Use4:
                    return Math.Round(Math.Round(value, 4, MidpointRounding.AwayFromZero), decimals, MidpointRounding.AwayFromZero);
                default:
                    return Math.Round(value, decimals, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// A quantity brought to whole lots of lotSize: Round (Lots) to the nearest, RoundUp
        /// (ExceedMinGroup) up, LotNumber (AContract) down (and 金额 as LotNumber); Shares keeps it;
        /// Auto leaves a whole lot as it is and rounds the rest up.
        /// </summary>
        public static long StockNumberFormat(long value, StockNumberMode mode = StockNumberMode.Auto, int lotSize = 10)
        {
            if (lotSize <= 0 || mode == StockNumberMode.Shares) return value;
            var lots = (double)value / lotSize;
            return (long)Lots(lots, mode) * lotSize;
        }

        private static double Lots(double lots, StockNumberMode mode)
        {
            switch (mode)
            {
                case StockNumberMode.Round:
                case StockNumberMode.Lots:
                    return Math.Round(lots, MidpointRounding.AwayFromZero);
                case StockNumberMode.LotNumber:
                case StockNumberMode.金额:
                case StockNumberMode.AContract:
                    return Math.Floor(lots);
                default:
                    return Math.Ceiling(lots);
            }
        }
    }
}
