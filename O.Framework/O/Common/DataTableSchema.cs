/*
 * Twenty-eight constants whose values are their names lowercased; for example,
 * CUSTODIANFEE_DAYTYPE gives custodianfee_daytype, while CUSTODIAN_FEE_RATIO keeps the underscore
 * after custodian. A lookup by column name must match the value as written, not a naming pattern.
 */
namespace O.Common
{
    /// <summary>
    /// T2 field names under the constant names that the logic services pack and read them by.
    /// </summary>
    public static class DataTableSchema
    {
        public const string COST_PRICE = "cost_price";
        /// <summary>
        /// This is the same text as ConstUserField.CURRENT_AMOUNT.
        /// </summary>
        public const string CURRENT_AMOUNT = "current_amount";
        public const string CURRENT_CASH = "current_cash";
        public const string CUSTODIANFEE_DAYTYPE = "custodianfee_daytype";
        public const string CUSTODIAN_FEE_RATIO = "custodian_fee_ratio";
        public const string DAY_COUNT = "day_count";
        public const string ESTABLISH_DATE = "establish_date";
        public const string FEE_DETAIL1 = "fee_detail1";
        public const string FEE_DETAIL2 = "fee_detail2";
        public const string FUND_ID = "fund_id";
        public const string FUND_NAME = "fund_name";
        public const string INITIAL_INVESTMENT = "initial_investment";
        public const string LAST_PRICE = "last_price";
        public const string MANAGEMENT_FEE_RATIO = "management_fee_ratio";
        public const string MARKET_NO = "market_no";
        /// <summary>
        /// nav and net_value are two distinct column names.
        /// </summary>
        public const string NAV = "nav";
        public const string NET_VALUE = "net_value";
        public const string ORIGINAL_REAL_COST = "original_real_cost";
        public const string ORIGINAL_REAL_PROFIT = "original_real_profit";
        public const string REPORT_CODE = "report_code";
        public const string STOCK_ASSET_VALUE = "stock_asset_value";
        public const string STOCK_COST = "stock_cost";
        public const string STOCK_NAME = "stock_name";
        public const string STOCK_TYPE = "stock_type";
        public const string TOTAL_AMOUNT = "total_amount";
        public const string TOTAL_COST = "total_cost";
        public const string TOTAL_LOCK_DAYS = "total_lock_days";
        public const string TOTAL_PROFIT = "total_profit";
    }
}
