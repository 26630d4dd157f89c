using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml.Serialization;

namespace O.Common.Public
{
    /// <summary>Helpers for forms and controls: design mode, dates as yyyymmdd numbers, settings as XML.</summary>
    public static class FormHelper
    {
        /// <summary>
        /// What a remembered choice falls back to when its settings file cannot be read: the bond
        /// order panel takes "unknown" as no choice saved and picks the first item.
        /// </summary>
        public const string SegKeyYCZF1 = "unknown";

        /// <summary>Whether the code runs inside a forms designer rather than the client.</summary>
        public static bool IsDesignMode()
        {
            return LicenseManager.UsageMode == LicenseUsageMode.Designtime;
        }

        /// <summary>A yyyymmdd date (and hhmmss time) as a DateTime; DateTime.MinValue when the date is not one.</summary>
        public static DateTime IntToDate(this int date, int time = 0)
        {
            DateTime day;
            if (!DateTime.TryParseExact(date.ToString(CultureInfo.InvariantCulture), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out day))
                return DateTime.MinValue;
            return day.AddHours(time / 10000).AddMinutes(time / 100 % 100).AddSeconds(time % 100);
        }

        /// <summary>A yyyymmdd date written yyyy-MM-dd; "" when it is not a date.</summary>
        public static string IntToDateStr(this int date, int time = 0)
        {
            var day = IntToDate(date);
            return day == DateTime.MinValue ? "" : day.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        /// <summary>The date as a yyyymmdd number.</summary>
        public static int DateToInt(this DateTime date)
        {
            return date.Year * 10000 + date.Month * 100 + date.Day;
        }

        /// <summary>The text as a whole number; 0 when it is not one.</summary>
        public static int ToInt32(this string text)
        {
            int value;
            return int.TryParse((text ?? "").Trim(), out value) ? value : 0;
        }

        /// <summary>An object's public properties as XML, as a T.</summary>
        public static string ObjectSerializeXml<T>(this T value)
        {
            using (var writer = new StringWriter(CultureInfo.InvariantCulture))
            {
                new XmlSerializer(typeof(T)).Serialize(writer, value);
                return writer.ToString();
            }
        }

        /// <summary>An object's public properties as XML (of its own type, where it is not known before).</summary>
        public static string ObjectSerializeXml(object value)
        {
            using (var writer = new StringWriter(CultureInfo.InvariantCulture))
            {
                new XmlSerializer(value.GetType()).Serialize(writer, value);
                return writer.ToString();
            }
        }

        /// <summary>An object read back from the XML that ObjectSerializeXml wrote.</summary>
        public static T XmlDeserializeObject<T>(this string xml)
        {
            using (var reader = new StringReader(xml))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }
    }
}
