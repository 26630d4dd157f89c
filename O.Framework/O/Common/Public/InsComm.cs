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

        /// <summary>
        /// The text of an equity instruction price: the price, or "" when the instruction gives none (0,
        /// at the market). The market, security type and direction do not change the text of a spot
        /// price; detailed is kept for callers that ask for the long form.
        /// </summary>
        public static string ConvertInsPrice(int marketNo, int stockType, int entrustDirection, double price, bool detailed = true)
        {
            return DoubleEqualZero(price) ? "" : price.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>The text of a margin-trading instruction price (as ConvertInsPrice).</summary>
        public static string RzrqConvertInsPrice(int marketNo, int stockType, int entrustDirection, double price, bool detailed = true)
        {
            return ConvertInsPrice(marketNo, stockType, entrustDirection, price, detailed);
        }
    }
}
