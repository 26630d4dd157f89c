/*
 * Eighteen constants, each value being its name in lower case; for example, BRANCH_FARE_3 gives
 * branch_fare_3.
 */
namespace O.Common
{
    /// <summary>
    /// T2 field names under the constant names that the logic services pack and read them by.
    /// </summary>
    public static class ConstUserField
    {
        public const string ASSET_ID = "asset_id";
        public const string BRANCH_BUSINESS_BALANCE = "branch_business_balance";
        public const string BRANCH_CASH = "branch_cash";
        public const string BRANCH_CURRENT_AMOUNT = "branch_current_amount";
        public const string BRANCH_DEAL_AMOUNT = "branch_deal_amount";
        public const string BRANCH_FARE_3 = "branch_fare_3";
        public const string BRANCH_OCCUR_BALANCE = "branch_occur_balance";
        public const string BUSINESS_DATE = "business_date";
        public const string CURRENT_AMOUNT = "current_amount";
        public const string CURRENT_CASH = "current_cash";
        public const string DEAL_AMOUNT = "deal_amount";
        public const string DEAL_BALANCE = "deal_balance";
        public const string ENTRUST_DIRECTION = "entrust_direction";
        /// <summary>
        /// fund_id also appears in ConstFields, DataDictionaryConstants, DataTableSchema and
        /// FieldName. Each is its own constant, so they stay equal only while all are edited
        /// together.
        /// </summary>
        public const string FUND_ID = "fund_id";
        public const string MARKET_NO = "market_no";
        public const string OCCUR_BALANCE = "occur_balance";
        public const string REPORT_CODE = "report_code";
        public const string TOTAL_FEE = "total_fee";
    }
}
