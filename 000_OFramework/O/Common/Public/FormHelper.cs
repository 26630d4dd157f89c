using System.ComponentModel;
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
