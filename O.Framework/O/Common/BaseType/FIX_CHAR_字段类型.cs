namespace O.Common.BaseType
{
    /// <summary>
    /// T2 field names under the constant names that the logic services pack and read them by.
    /// </summary>
    public static class FIX_CHAR_字段类型
    {
        public const string F_ADVISE_STATUS = "advise_status";
        public const string F_RISK_WARNING_FLAG = "risk_warning_flag";
    }
}
