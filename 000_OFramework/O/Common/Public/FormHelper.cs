using System.ComponentModel;
using System.IO;
using System.Xml.Serialization;

namespace O.Common.Public
{
    /// <summary>Helpers for forms and controls, and the XML form of the settings they keep.</summary>
    public static class FormHelper
    {
        /// <summary>Whether the code runs inside a forms designer rather than the client.</summary>
        public static bool IsDesignMode()
        {
            return LicenseManager.UsageMode == LicenseUsageMode.Designtime;
        }

        /// <summary>An object written as XML (its public read-write properties).</summary>
        public static string ObjectSerializeXml<T>(this T obj)
        {
            using (var writer = new StringWriter())
            {
                new XmlSerializer(typeof(T)).Serialize(writer, obj);
                return writer.ToString();
            }
        }

        /// <summary>The object that ObjectSerializeXml wrote; null (default) for empty or unreadable XML.</summary>
        public static T XmlDeserializeObject<T>(this string xml)
        {
            if (string.IsNullOrWhiteSpace(xml)) return default(T);
            try
            {
                using (var reader = new StringReader(xml))
                    return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
            catch (System.InvalidOperationException)
            {
                return default(T);
            }
        }
    }
}
