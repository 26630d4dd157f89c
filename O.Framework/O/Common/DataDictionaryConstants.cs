/*
 * Twenty-five constants whose names are exactly their values, lower case with underscores kept. So
 * DataDictionaryConstants.stock_name stands for the string stock_name.
 */
namespace O.Common
{
    /// <summary>
    /// T2 field names under the constant names that the logic services pack and read them by.
    /// </summary>
    public static class DataDictionaryConstants
    {
        public const string asset_id = "asset_id";
        public const string bind_seat = "bind_seat";
        public const string buy_amount_max = "buy_amount_max";
        public const string capital_account_no = "capital_account_no";
        public const string combi_id = "combi_id";
        public const string company_id = "company_id";
        public const string company_name = "company_name";
        public const string deal_amount = "deal_amount";
        public const string deal_price = "deal_price";
        public const string entrust_amount = "entrust_amount";
        public const string entrust_direction = "entrust_direction";
        public const string entrust_price = "entrust_price";
        public const string entrust_serial_no = "entrust_serial_no";
        public const string entrust_status = "entrust_status";
        public const string fund_id = "fund_id";
        public const string fund_name = "fund_name";
        public const string invest_type = "invest_type";
        public const string market_no = "market_no";
        public const string position_str = "position_str";
        public const string position_type = "position_type";
        public const string report_code = "report_code";
        public const string report_time = "report_time";
        /// <summary>
        /// This is the same text as ConstFields.F_REVOKE_CAUSE.
        /// </summary>
        public const string revoke_cause = "revoke_cause";
        /// <summary>
        /// This is the same text as DataTableSchema.STOCK_NAME.
        /// </summary>
        public const string stock_name = "stock_name";
        public const string stockholder_id = "stockholder_id";
    }
}
