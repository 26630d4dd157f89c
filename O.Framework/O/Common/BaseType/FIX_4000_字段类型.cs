namespace O.Common.BaseType
{
    /// <summary>
    /// T2 field names under the constant names that the logic services pack and read them by.
    /// </summary>
    public static class FIX_4000_字段类型
    {
        public const string F_STRING_4000 = "string_4000";
    }
}
