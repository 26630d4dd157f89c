using System;

namespace O.Common.Public
{
    /// <summary>Common helpers of the instruction screens.</summary>
    public static class InsComm
    {
        /// <summary>Whether a double is zero within the rounding of two-place amounts and prices.</summary>
        public static bool DoubleEqualZero(double value)
        {
            return Math.Abs(value) < 0.000001;
        }

        /// <summary>
        /// An instruction's rate (in percent) as shown: "--" when there is none, else two places
        /// and a percent sign (isPrice: a price, with three places).
        /// </summary>
        public static string ConvertInsPrice(string stockCode, int marketNo, int entrustDirection, double price, bool isPrice)
        {
            if (DoubleEqualZero(price)) return "--";
            return isPrice ? price.ToString("N3") : price.ToString("N2") + "%";
        }
    }
}
