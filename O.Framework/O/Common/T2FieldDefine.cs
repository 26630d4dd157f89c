/*
 * Field names for advice, entrust, risk and stop-order packing, plus the error_no and error_info
 * pair that a reply reports. Each value is a fixed literal that must match the service's field
 * name exactly.
 */
namespace O.Common
{
    /// <summary>
    /// T2 field names under the constant names that the logic services pack and read them by.
    /// </summary>
    public static class T2FieldDefine
    {
        public const string FIELD_ADVISE_ID = "advise_id";
        public const string FIELD_ADV_BATCH_SERIAL_NO = "adv_batch_serial_no";
        public const string FIELD_ADV_SERIAL_NO = "adv_serial_no";
        public const string FIELD_ALGO_ENTRUST_PRICE_INTERVAL = "algo_entrust_price_interval";
        public const string FIELD_ALGO_ENTRUST_PRICE_TYPE = "algo_entrust_price_type";
        /// <summary>
        /// Separate from adv_batch_serial_no above. The advice batch and the entrust batch are
        /// different fields.
        /// </summary>
        public const string FIELD_BATCH_SERIAL_NO = "batch_serial_no";
        public const string FIELD_ENTRUST_AMOUNT = "entrust_amount";
        public const string FIELD_ENTRUST_SERIAL_NO = "entrust_serial_no";
        /// <summary>
        /// These two carry the same strings as T2Const.fld_error_info and fld_error_pathinfo, so
        /// either set of constants reads the same reply fields.
        /// </summary>
        public const string FIELD_ERROR_INFO = "error_info";
        public const string FIELD_ERROR_NO = "error_no";
        public const string FIELD_ERROR_PATHINFO = "error_pathinfo";
        public const string FIELD_QUOTE_PRICE_TYPE = "quote_price_type";
        public const string FIELD_RISK_SERIAL_NO = "risk_serial_no";
        public const string FIELD_RISK_WARNING_FLAG = "risk_warning_flag";
        public const string FIELD_SCHEME_CODE = "scheme_code";
        public const string FIELD_STOP_ORDER_FLOAT_VALUE = "stop_order_float_value";
        public const string FIELD_STOP_ORDER_TYPE = "stop_order_type";
        public const string FIELD_TRIGGER_PRICE = "trigger_price";
    }
}
