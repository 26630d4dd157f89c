using System.Globalization;

namespace O.Common.Public
{
    /// <summary>Writes numbers for display.</summary>
    public static class NumberHelper
    {
        /// <summary>The value written with the given composite format (e.g. "{0:N2}").</summary>
        public static string DisplayFormat(decimal value, NumberDisplayFormat displayFormat, string format)
        {
            return string.Format(CultureInfo.CurrentCulture, format, value);
        }
    }
}
