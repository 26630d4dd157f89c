using System;
using System.Globalization;

namespace O.Common.Public
{
    /// <summary>Rounding, division and display of the figures the screens show.</summary>
    public static class NumberHelper
    {
        /// <summary>a / b rounded to the places by the mode; 0 when b is 0.</summary>
        public static double DoubleDivision(double a, double b, int digits = 4, RoundMode mode = RoundMode.Round)
        {
            if (b == 0) return 0d;
            return RoundTo(a / b, digits, mode);
        }

        /// <summary>A value rounded to the places by the mode.</summary>
        public static double RoundTo(double value, int digits, RoundMode mode)
        {
            double scale = Math.Pow(10, digits);
            switch (mode)
            {
                case RoundMode.Floor:
                    return Math.Floor(Math.Round(value * scale, 6)) / scale;
                case RoundMode.Use4:
                    return Math.Round(Math.Round(value, 4, MidpointRounding.AwayFromZero), digits, MidpointRounding.AwayFromZero);
                default:
                    return Math.Round(value, digits, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// A number in the given format: a composite one ("{0:N2}") for FormatStr, else a .NET numeric
        /// format ("0.000", "N0").
        /// </summary>
        public static string DisplayFormat(double value, NumberDisplayFormat format, string formatString, RoundMode mode = RoundMode.Default)
        {
            return DisplayFormat(Convert.ToDecimal(value), format, formatString, mode);
        }

        public static string DisplayFormat(decimal value, NumberDisplayFormat format, string formatString, RoundMode mode = RoundMode.Default)
        {
            if (format == NumberDisplayFormat.FormatStr)
                return string.Format(CultureInfo.InvariantCulture, formatString, value);
            return value.ToString(formatString, CultureInfo.InvariantCulture);
        }

        /// <summary>Money with thousands separators at the places, in yuan or in 万.</summary>
        public static string DisplayMoney(decimal value, MoneyShowStyle style, int digits, RoundMode mode = RoundMode.Round)
        {
            if (style == MoneyShowStyle.TenThousand) value = value / 10000m;
            value = (decimal)RoundTo((double)value, digits, mode);
            return value.ToString("N" + digits, CultureInfo.InvariantCulture);
        }

        /// <summary>A share quantity brought to lots of minVolume by the mode (a minVolume of 0 or less keeps it).</summary>
        public static long StockNumberFormat(long amount, StockNumberMode mode, int minVolume)
        {
            if (minVolume <= 0) return amount;
            long lots = amount / minVolume, odd = amount % minVolume;
            switch (mode)
            {
                case StockNumberMode.Shares:
                    return amount;
                case StockNumberMode.Lots:
                    return (odd * 2 >= minVolume ? lots + 1 : lots) * minVolume;
                case StockNumberMode.ExceedMinGroup:
                    return (odd > 0 ? lots + 1 : lots) * minVolume;
                default:
                    return lots * minVolume;
            }
        }
    }
}
