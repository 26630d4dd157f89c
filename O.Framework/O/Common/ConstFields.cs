/*
 * Maps forty constant names to field-name strings. Each value is the name with the F_ prefix
 * dropped and lowercased, for example F_REPORT_SERIAL_NO_BRANCH gives report_serial_no_branch.
 * Being const, the strings are built into each caller's compiled code, so a changed value takes
 * effect only where callers are rebuilt.
 */
namespace O.Common
{
    /// <summary>
    /// T2 field names under the constant names that the logic services pack and read them by.
    /// </summary>
    public static class ConstFields
    {
        public const string F_ARBITRAGE_SERIAL_NO = "arbitrage_serial_no";
        /// <summary>
        /// The same text is ASSET_ID in ConstUserField and asset_id in DataDictionaryConstants.
        /// Code mixing these classes matches on the string, not on which constant it used.
        /// </summary>
        public const string F_ASSET_ID = "asset_id";
        public const string F_AUTO_DROP_FLAG = "auto_drop_flag";
        public const string F_BATCH_NO = "batch_no";
        public const string F_BATCH_SERIAL_NO = "batch_serial_no";
        public const string F_BRANCH_CODE = "branch_code";
        public const string F_CANCEL_AMOUNT = "cancel_amount";
        public const string F_CANCEL_SERIAL_NO = "cancel_serial_no";
        public const string F_CAPITAL_ACCOUNT_NO = "capital_account_no";
        public const string F_CLOSE_DIRECTION = "close_direction";
        public const string F_CMBORDER_TYPE = "cmborder_type";
        public const string F_COMBI_ID = "combi_id";
        public const string F_CUM_AVG_PRICE = "cum_avg_price";
        public const string F_ENTRUST_AMOUNT = "entrust_amount";
        /// <summary>
        /// This is also ConstUserField.ENTRUST_DIRECTION and
        /// DataDictionaryConstants.entrust_direction, each a separate constant with equal text.
        /// </summary>
        public const string F_ENTRUST_DIRECTION = "entrust_direction";
        public const string F_ENTRUST_PRICE = "entrust_price";
        public const string F_ENTRUST_PRICE_TYPE = "entrust_price_type";
        public const string F_ENTRUST_SERIAL_NO = "entrust_serial_no";
        public const string F_ENTRUST_STATUS = "entrust_status";
        public const string F_ENTRUST_TIME = "entrust_time";
        public const string F_FUND_ID = "fund_id";
        public const string F_INS_ID = "ins_id";
        public const string F_INVEST_TYPE = "invest_type";
        public const string F_LAST_DEAL_TIME = "last_deal_time";
        public const string F_MARKET_NO = "market_no";
        public const string F_MIN_VOLUME = "min_volume";
        public const string F_OPERATOR_NO = "operator_no";
        public const string F_PENDOCCUPY_DEPOSIT_CALCTYPE = "pendoccupy_deposit_calctype";
        public const string F_POSITION_STR = "position_str";
        public const string F_REPORT_CODE = "report_code";
        public const string F_REPORT_DIRECTION = "report_direction";
        public const string F_REPORT_SERIAL_NO = "report_serial_no";
        public const string F_REPORT_SERIAL_NO_BRANCH = "report_serial_no_branch";
        public const string F_REVOKE_CAUSE = "revoke_cause";
        /// <summary>
        /// This is the same text as FIX_64_字段类型.F_SCHEME_CODE. They are separate constants, so
        /// editing one leaves the other unchanged.
        /// </summary>
        public const string F_SCHEME_CODE = "scheme_code";
        public const string F_STOCKHOLDER_ID = "stockholder_id";
        public const string F_TOTAL_DEAL_AMOUNT = "total_deal_amount";
        public const string F_TOTAL_DEAL_BALANCE = "total_deal_balance";
        public const string F_TRACE_FLAG = "trace_flag";
        public const string F_TRADE_INTERFACE_TYPE = "trade_interface_type";
    }
}
