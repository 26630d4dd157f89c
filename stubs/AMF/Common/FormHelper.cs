// Stand-in for AMF.Common.FormHelper (AMF host framework): design-mode check, XML
// (de)serialisation and attribute look-ups.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;

namespace AMF.Common
{
    public static class FormHelper
    {
        /// <summary>Whether the code runs in a designer (not in the client).</summary>
        public static bool IsDesignMode()
        {
            return LicenseManager.UsageMode == LicenseUsageMode.Designtime;
        }

        public static T XmlDeserializeObject<T>(string xml)
        {
            using (var reader = new StringReader(xml))
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
        }

        public static string ObjectSerializeXml(object value)
        {
            using (var writer = new StringWriter())
            {
                new XmlSerializer(value.GetType()).Serialize(writer, value);
                return writer.ToString();
            }
        }

        /// <summary>The member's attribute of a type, or null.</summary>
        public static T AttributeGet<T>(MemberInfo member, bool inherit) where T : Attribute
        {
            return (T)Attribute.GetCustomAttribute(member, typeof(T), inherit);
        }

        /// <summary>The member's attributes of a type.</summary>
        public static T[] AttributeListGet<T>(MemberInfo member, bool inherit) where T : Attribute
        {
            return Attribute.GetCustomAttributes(member, typeof(T), inherit).Cast<T>().ToArray();
        }
    }
}
