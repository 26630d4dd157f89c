// Stand-in for the AMF host framework's extension methods (AMF.Common): string, number and enum helpers.
using System;
using System.ComponentModel;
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

        public static bool DoubleEqualZero(this double value)
        {
            return Math.Abs(value) < 1e-9;
        }

        /// <summary>The enum value's [Description], or its name.</summary>
        public static string GetDescription(this Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var description = field == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return description != null ? description.Description : value.ToString();
        }
    }
}
