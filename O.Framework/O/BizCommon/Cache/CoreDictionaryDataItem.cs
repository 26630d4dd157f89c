namespace O.BizCommon.Cache
{
    /// <summary>Numbers of the core data dictionaries of orders.</summary>
    public static class CoreDictionaryDataItem
    {
        /// <summary>委托状态.</summary>
        public const int EntrustStatus = 40102;
        /// <summary>委托方向 (buy/sell).</summary>
        public const int EntrustBS = 610403;
        /// <summary>价格类型.</summary>
        public const int PriceType = 610088;
        /// <summary>投资类型.</summary>
        public const int InvestType = 40351;
    }
}
