using System;
using System.Globalization;

namespace O.Common.Public
{
    /// <summary>Writes and rounds the client's figures.</summary>
    public static class NumberHelper
    {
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
        public static double DoubleDivision(double dividend, double divisor, int decimals, RoundMode mode = RoundMode.Round)
        {
            if (divisor == 0) return 0d;
            return Round(dividend / divisor, decimals, mode);
        }

        public static double Round(double value, int decimals, RoundMode mode)
        {
            switch (mode)
            {
                case RoundMode.None:
                    return value;
                case RoundMode.RoundDown:
                    var scale = Math.Pow(10, decimals);
                    return Math.Truncate(value * scale) / scale;
                default:
                    return Math.Round(value, decimals, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// A quantity brought to whole lots of lotSize: Round to the nearest, RoundUp up, LotNumber
        /// down (and 金额 as LotNumber); Auto leaves a whole lot as it is and rounds the rest up.
        /// </summary>
        public static long StockNumberFormat(long value, StockNumberMode mode = StockNumberMode.Auto, int lotSize = 10)
        {
            if (lotSize <= 0) return value;
            var lots = (double)value / lotSize;
            return (long)Lots(lots, mode) * lotSize;
        }

        private static double Lots(double lots, StockNumberMode mode)
        {
            switch (mode)
            {
                case StockNumberMode.Round:
                    return Math.Round(lots, MidpointRounding.AwayFromZero);
                case StockNumberMode.LotNumber:
                case StockNumberMode.金额:
                    return Math.Floor(lots);
                default:
                    return Math.Ceiling(lots);
            }
        }
    }
}
