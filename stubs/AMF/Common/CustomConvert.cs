// Stand-in for AMF.Common.CustomConvert (AMF host framework): converts a value to a type (enums and
// nullables too); null stays null for reference types and becomes the default for value types.
using System;

namespace AMF.Common
{
    public static class CustomConvert
    {
        public static object ChangeType(object value, Type type)
        {
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull)
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            if (target.IsInstanceOfType(value)) return value;
            if (target.IsEnum) return Enum.ToObject(target, Convert.ChangeType(value, Enum.GetUnderlyingType(target)));
            return Convert.ChangeType(value, target);
        }
    }
}
