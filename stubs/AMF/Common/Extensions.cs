// Stand-in for the AMF host framework's extension methods (AMF.Common): string and number helpers.
using System;
using System.Linq;

namespace AMF.Common
{
    public static class Extensions
    {
        public static bool IsNullOrWhiteSpace(this string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }

        /// <summary>The numbers in a list separated by ':' or ','; blank entries are skipped.</summary>
        public static int[] ToIntArray(this string value)
        {
            return (value ?? "").Split(new[] { ':', ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(s => s.Trim()).Where(s => s.Length > 0).Select(int.Parse).ToArray();
        }

        /// <summary>The values joined by a separator.</summary>
        public static string ToString(this string[] values, string separator)
        {
            return string.Join(separator, values);
        }

        public static bool DoubleEqualZero(this double value)
        {
            return Math.Abs(value) < 1e-9;
        }
    }
}
