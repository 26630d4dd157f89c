namespace O.Common.Protocol
{
    /// <summary>
    /// How risk-rule reports show values: the number formats of prices and amounts, and the tokens a
    /// rule summary carries for the compare direction, the values and the warning way, with the
    /// words that replace them.
    /// </summary>
    public static class RiskRuleRptFormat
    {
        /// <summary>A price or value: up to four places, none for a whole number.</summary>
        public const string Price_AmountFormat = "#,##0.####";
        /// <summary>An amount: whole numbers.</summary>
        public const string Amount_AmountFormat = "#,##0";
        public const string MarketPriceLocalText = "市价";

        public const string Fmt_CompareDirToken = "#CompareDirection#";
        public const string Fmt_CompareDirLocalText = "比较方向";
        public const string Fmt_RiskValToken = "#RiskValue#";
        public const string Fmt_RiskValLocalText = "实际值";
        public const string Fmt_RiskLimitValToken = "#RiskLimitValue#";
        public const string Fmt_RiskLimitValLocalText = "设置值";
        public const string Fmt_WarnWayToken = "#WarnWay#";
        public const string Fmt_WarnWayLocalText = "触警操作";
    }
}
