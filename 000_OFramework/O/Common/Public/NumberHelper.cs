using System;
using System.Globalization;

namespace O.Common.Public
{
    /// <summary>Turns numbers into the text the client shows.</summary>
    public static class NumberHelper
    {
        /// <summary>a / b to the given decimals, rounded by mode (10000 / 101.25 to 0 places, truncated: 98).</summary>
        public static double DoubleDivision(double a, double b, int decimals, RoundMode mode)
        {
            double value = a / b;
            if (mode == RoundMode.Truncate || mode == RoundMode.None)
            {
                double scale = Math.Pow(10, decimals);
                return Math.Truncate(value * scale) / scale;
            }
            return Math.Round(value, decimals, MidpointRounding.AwayFromZero);
        }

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
        /// the mode says (None cuts the places off).
        /// </summary>
        public static string DisplayFormat(decimal value, NumberDisplayFormat format, string formatString, RoundMode roundMode)
        {
            int places;
            if (formatString != null && formatString.Length > 1 && int.TryParse(formatString.Substring(1), out places))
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
    }
}
