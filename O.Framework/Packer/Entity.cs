/*
 * Maps each T2 field name to a constant of the same spelling. Callers then name fields through a
 * compiler-checked identifier instead of a repeated string literal. Renaming a constant breaks the
 * callers that use it. Changing a value changes which field those callers read or write.
 */
namespace Packer
{
    /// <summary>
    /// T2 field names under the constant names that the logic services check them by.
    /// </summary>
    public static class Entity
    {
        /// <summary>
        /// These are const, so their values are copied into calling assemblies at compile time.
        /// Changing a value takes effect in a caller only after that caller is rebuilt.
        /// </summary>
        public const string active_price = "active_price";
        public const string begin_aggressive_balance = "begin_aggressive_balance";
        public const string classify_money = "classify_money";
        public const string commission_rate = "commission_rate";
        public const string cost_price = "cost_price";
        public const string current_amount = "current_amount";
        public const string current_cash = "current_cash";
        public const string custodian_fee_ratio = "custodian_fee_ratio";
        public const string day_count = "day_count";
        public const string deposit_rate = "deposit_rate";
        public const string establish_date = "establish_date";
        public const string expire_interestrate = "expire_interestrate";
        public const string fund_id = "fund_id";
        public const string initial_investment = "initial_investment";
        public const string last_price = "last_price";
        public const string management_fee_ratio = "management_fee_ratio";
        public const string market_no = "market_no";
        public const string name = "name";
        public const string nav = "nav";
        public const string net_value = "net_value";
        public const string original_real_cost = "original_real_cost";
        public const string original_real_profit = "original_real_profit";
        public const string repay_baldebt = "repay_baldebt";
        public const string report_code = "report_code";
        public const string stock_asset_value = "stock_asset_value";
        public const string stock_cost = "stock_cost";
        public const string stock_name = "stock_name";
        public const string stock_type = "stock_type";
        public const string total_amount = "total_amount";
        public const string total_cost = "total_cost";
        public const string total_profit = "total_profit";
    }
}
