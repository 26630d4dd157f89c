using System;

namespace O.Common.Public
{
    /// <summary>Number rounding the screens share.</summary>
    public static class NumberHelper
    {
        /// <summary>a / b to the given decimals, rounded by mode (10000 / 101.25 to 0 places, truncated: 98).</summary>
        public static double DoubleDivision(double a, double b, int decimals, RoundMode mode)
        {
            return Round(a / b, decimals, mode);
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

        private static double Round(double value, int decimals, RoundMode mode)
        {
            if (mode == RoundMode.Truncate)
            {
                double scale = Math.Pow(10, decimals);
                return Math.Truncate(value * scale) / scale;
            }
            return Math.Round(value, decimals, MidpointRounding.AwayFromZero);
        }
    }
}
