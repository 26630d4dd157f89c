using System;
using System.Globalization;

namespace O.Common.Public
{
    /// <summary>Turns numbers into the text the client shows.</summary>
    public static class NumberHelper
    {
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
