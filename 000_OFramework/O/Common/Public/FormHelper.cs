using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml.Serialization;

namespace O.Common.Public
{
    /// <summary>Helpers for forms and controls.</summary>
    public static class FormHelper
    {
        /// <summary>Whether the code runs inside a forms designer rather than the client.</summary>
        public static bool IsDesignMode()
        {
            return LicenseManager.UsageMode == LicenseUsageMode.Designtime;
        }

        /// <summary>A yyyymmdd date (20261215) as a date; a date not valid gives defaultDate's (DateTime.MinValue for 0).</summary>
        public static DateTime IntToDate(int date, int defaultDate = 0)
        {
            DateTime value;
            if (DateTime.TryParseExact(date.ToString("D8"), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out value))
                return value;
            return defaultDate == 0 ? DateTime.MinValue : IntToDate(defaultDate);
        }

        /// <summary>A date as yyyymmdd (20261215).</summary>
        public static int DateToInt(this DateTime date)
        {
            return date.Year * 10000 + date.Month * 100 + date.Day;
        }

        /// <summary>An object's public properties as XML, by the given type.</summary>
        public static string ObjectSerializeXml<T>(T value)
        {
            using (var writer = new StringWriter())
            {
                new XmlSerializer(typeof(T)).Serialize(writer, value);
                return writer.ToString();
            }
        }

        /// <summary>An object read back from the XML that ObjectSerializeXml wrote.</summary>
        public static T XmlDeserializeObject<T>(string xml)
        {
            using (var reader = new StringReader(xml))
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
        }

        /// <summary>An object's public properties as XML.</summary>
        public static string ObjectSerializeXml(object value)
        {
            using (var writer = new StringWriter())
            {
                new XmlSerializer(value.GetType()).Serialize(writer, value);
                return writer.ToString();
            }
        }
    }
}
