using System.Collections.Generic;

namespace O.Common.Public
{
    /// <summary>Helpers over strings that hold lists.</summary>
    public static class StringExtensions
    {
        /// <summary>The whole numbers of a separated list ("3,5,8"); parts that are no number are left out.</summary>
        public static List<int> ToListOfInt(this string text, char separator)
        {
            var list = new List<int>();
            if (string.IsNullOrEmpty(text)) return list;
            foreach (var part in text.Split(separator))
            {
                int value;
                if (int.TryParse(part.Trim(), out value)) list.Add(value);
            }
            return list;
        }
    }
}
