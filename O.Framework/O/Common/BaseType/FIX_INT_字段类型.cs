namespace O.Common.BaseType
{
    /// <summary>
    /// T2 field names under the constant names that the logic services pack and read them by.
    /// </summary>
    public static class FIX_INT_字段类型
    {
        public const string F_ADVISE_ID = "advise_id";
        public const string F_ADV_BATCH_SERIAL_NO = "adv_batch_serial_no";
        public const string F_ADV_SERIAL_NO = "adv_serial_no";
        public const string F_ERROR_NO = "error_no";
        public const string F_RISK_SERIAL_NO = "risk_serial_no";
    }
}
