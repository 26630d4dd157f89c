/*
 * Nineteen constants, each value being its name lowercased; for example, FUTURE_KIND_ID_LIST gives
 * future_kind_id_list.
 */
namespace O.Common
{
    /// <summary>
    /// T2 field names under the constant names that the logic services pack and read them by.
    /// </summary>
    public static class FieldName
    {
        /// <summary>
        /// capital_account_id and capital_account_no are separate field names. Only the second also
        /// appears in ConstFields and DataDictionaryConstants.
        /// </summary>
        public const string CAPITAL_ACCOUNT_ID = "capital_account_id";
        public const string CAPITAL_ACCOUNT_NO = "capital_account_no";
        public const string COMPANY_ID = "company_id";
        public const string CONFIG_ID = "config_id";
        public const string CONFIG_NAME = "config_name";
        public const string FUND_ID = "fund_id";
        public const string FUND_NAME = "fund_name";
        public const string FUTURE_KIND_ID = "future_kind_id";
        public const string FUTURE_KIND_ID_LIST = "future_kind_id_list";
        public const string FUTURE_KIND_NAME = "future_kind_name";
        public const string INVEST_TYPE = "invest_type";
        public const string MARGIN_RATIO = "margin_ratio";
        public const string OPERATOR_CODE = "operator_code";
        public const string OPERATOR_NAME = "operator_name";
        /// <summary>
        /// This is the same text as ConstFields.F_OPERATOR_NO.
        /// </summary>
        public const string OPERATOR_NO = "operator_no";
        public const string ORDER_ID = "order_id";
        public const string SHORT_MARGIN_RATIO = "short_margin_ratio";
        public const string SPOT_BRAND_CODE = "spot_brand_code";
        public const string SPOT_BRAND_NAME = "spot_brand_name";
    }
}
