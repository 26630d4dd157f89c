using System;
using System.Globalization;
using O.Common.Public;

namespace O.BizControl.Bank
{
    /// <summary>Conversions the bond strips and position rows use.</summary>
    public static class ConvertHelper
    {
        /// <summary>The days from one yyyymmdd date to another (negative when the second is earlier); 0 when either is not a date.</summary>
        public static int GetDiffBetween(int fromDate, int toDate)
        {
            var from = fromDate.IntToDate();
            var to = toDate.IntToDate();
            if (from == DateTime.MinValue || to == DateTime.MinValue) return 0;
            return (to - from).Days;
        }

        /// <summary>The text as a number (thousands separators allowed); 0 when it is not one.</summary>
        public static double ToDouble(string text)
        {
            double value;
            return double.TryParse((text ?? "").Trim(), NumberStyles.Any, CultureInfo.CurrentCulture, out value) ? value : 0d;
        }
    }
}
