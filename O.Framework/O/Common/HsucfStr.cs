/*
 * Maps constant names to the T2 field names that requests are packed with and replies read by, so
 * each field's spelling is written in one place. Each value is the lower-case form of its
 * constant's name, words joined by underscores.
 */
namespace O.Common
{
    /// <summary>
    /// T2 field names under the constant names that the logic services pack and read them by.
    /// </summary>
    public static class HsucfStr
    {
        public const string BUSINESS_DATE = "business_date";
        public const string CAPITAL = "capital";
        public const string CURRENT_AMOUNT = "current_amount";
        public const string DAILY_PROFIT = "daily_profit";
        public const string EFFECTIVE_DATE = "effective_date";
        public const string EXPIRE_DATE = "expire_date";
        public const string FUND_ID = "fund_id";
        public const string FUND_NAME = "fund_name";
        public const string LAST_PRICE = "last_price";
        /// <summary>
        /// The field name for a market number, the kind of number BizDateInfo.GetBizDate takes (1
        /// picks ShBizDate).
        /// </summary>
        public const string MARKET_NO = "market_no";
        public const string NOTIONAL_PRINCIPAL_BALANCE = "notional_principal_balance";
        public const string OWNER_RATE_TYPE = "owner_rate_type";
        public const string POSITION_TYPE = "position_type";
        public const string REPORT_CODE = "report_code";
        public const string SECURITY_ASSET = "security_asset";
        public const string SEQ_NO = "seq_no";
        public const string STOCK_ASSET_VALUE = "stock_asset_value";
        public const string STOCK_NAME = "stock_name";
        public const string TRADE_CURRENCY_NO = "trade_currency_no";
        /// <summary>
        /// Fields are matched by exact text, so changing a value changes the field that everything
        /// packed or read under it uses.
        /// </summary>
        public const string YEAR_RATE = "year_rate";
    }
}
