// Stand-in for the AMF host framework's attribute helpers (AMF.Common.AttributeUtility): an enum
// value's [Description].
using System;
using System.ComponentModel;

namespace AMF.Common.AttributeUtility
{
    public static class EnumDescription
    {
        /// <summary>The enum value's [Description], or its name.</summary>
        public static string GetDescription(this Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var description = field == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return description != null ? description.Description : value.ToString();
        }
    }
}
