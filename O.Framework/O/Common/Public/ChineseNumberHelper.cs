/*
 * Writes a decimal amount of money in Chinese capital numerals. DisplayValue rounds to fen, splits
 * the amount into yuan, jiao and fen, and hands the yuan to IntegerText. IntegerText cuts the yuan
 * into four-digit sections, and SectionText spells out each section. Both add a single 零 for any
 * run of zeros that comes between written digits.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace O.Common.Public
{
    /// <summary>Writes amounts in Chinese capital numerals, as on cheques and instructions.</summary>
    public static class ChineseNumberHelper
    {
        private const string Digits = "零壹贰叁肆伍陆柒捌玖";
        private static readonly string[] DigitUnits = { "", "拾", "佰", "仟" };
        /// <summary>
        /// The unit for a four-digit section at this index, counted from the right.
        /// </summary>
        private static readonly string[] SectionUnits = { "", "万", "亿", "万亿" };

        /// <summary>The amount in yuan as money in capitals; nothing for zero.</summary>
        public static string DisplayValue(decimal value)
        {
            return DisplayValue(value, DisplayType.Default, "");
        }

        /// <summary>
        /// The amount in yuan as money in capitals (125000.5 gives 壹拾贰万伍仟元伍角); zeroText for zero.
        /// </summary>
        public static string DisplayValue(decimal value, DisplayType type, string zeroText)
        {
            value = Math.Round(value, 2);
            // Zero is checked after rounding, so 0.004 also gives zeroText.
            if (value == 0m) return zeroText;
            var sign = value < 0 ? "负" : "";
            value = Math.Abs(value);
            var yuan = (long)Math.Truncate(value);
            // The rounded fraction gives cents from 0 to 99. For example, 12.34 gives jiao 3 and
            // fen 4.
            var cents = (int)((value - yuan) * 100m);
            int jiao = cents / 10, fen = cents % 10;

            var text = new StringBuilder(sign);
            if (yuan > 0) text.Append(IntegerText(yuan)).Append("元");
            if (cents == 0) return text.Append("整").ToString();
            if (jiao > 0) text.Append(Digits[jiao]).Append("角");
            else if (yuan > 0) text.Append("零");
            if (fen > 0) text.Append(Digits[fen]).Append("分");
            return text.ToString();
        }

        /// <summary>A whole number in capitals, four digits a section (万, 亿), zeros read once.</summary>
        private static string IntegerText(long number)
        {
            var sections = new List<int>();
            // Sections are collected from the lowest first. For example, 125000 gives [5000, 12].
            for (; number > 0; number /= 10000) sections.Add((int)(number % 10000));
            var text = new StringBuilder();
            bool zeroBefore = false;
            for (int i = sections.Count - 1; i >= 0; i--)
            {
                int section = sections[i];
                if (section == 0)
                {
                    zeroBefore = text.Length > 0;
                    continue;
                }
                // A section under 1000 that follows a written section starts with a zero. For
                // example, 10005 gives 壹万零伍.
                if (text.Length > 0 && (zeroBefore || section < 1000)) text.Append("零");
                text.Append(SectionText(section)).Append(SectionUnits[i]);
                zeroBefore = false;
            }
            return text.ToString();
        }

        private static string SectionText(int section)
        {
            var text = new StringBuilder();
            bool zeroPending = false;
            for (int pos = 3, scale = 1000; pos >= 0; pos--, scale /= 10)
            {
                int digit = section / scale % 10;
                if (digit == 0)
                {
                    // Leading zeros set nothing. Trailing zeros leave the flag set, but it is
                    // never written. For example, 1005 gives 壹仟零伍.
                    zeroPending = text.Length > 0;
                    continue;
                }
                if (zeroPending) text.Append("零");
                text.Append(Digits[digit]).Append(DigitUnits[pos]);
                zeroPending = false;
            }
            return text.ToString();
        }
    }
}
