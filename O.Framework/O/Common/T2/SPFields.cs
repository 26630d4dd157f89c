/*
 * Holds field-name strings as constants. Being const, they are copied into callers at compile
 * time, so a changed value reaches another assembly only when that assembly is rebuilt.
 */
namespace O.Common.T2
{
    /// <summary>
    /// T2 field names under the constant names that the logic services pack and read them by.
    /// </summary>
    public static class SPFields
    {
        public const string BEGIN_AMOUNT = "begin_amount";
        public const string CURRENT_AMOUNT = "current_amount";
        public const string ENTRUST_DIRECTION = "entrust_direction";
        public const string ENTRUST_DIRECTION_NAME = "entrust_direction_name";
        /// <summary>
        /// Holds the same "fund_id" as T2Const.FieldBase_Id and T2FieldName.FUND_ID. Any of them
        /// names the same field.
        /// </summary>
        public const string FUND_ID = "fund_id";
        public const string FUND_NAME = "fund_name";
        public const string HOLDING_AMOUNT = "holding_amount";
        public const string LAST_PRICE = "last_price";
        public const string MARKET_NO = "market_no";
        public const string POSITION_MARKET_VALUE = "position_market_value";
        public const string REPORT_CODE = "report_code";
        public const string STOCK_CODE = "stock_code";
        public const string STOCK_NAME = "stock_name";
        public const string TOTAL_DEAL_AMOUNT = "total_deal_amount";
        public const string TOTAL_DEAL_BALANCE = "total_deal_balance";
        public const string TOTAL_SHARE = "total_share";
        public const string TYPE = "type";
    }
}
