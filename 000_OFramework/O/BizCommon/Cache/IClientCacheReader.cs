namespace O.BizCommon.Cache
{
    /// <summary>The client's caches of the server's reference data, filled at sign-in.</summary>
    public interface IClientCacheReader
    {
        IFundCacheTable Fund { get; }
        IStockCacheTable Stock { get; }
        IAssetCacheTable Asset { get; }
        IDictionaryCacheTable Dictionary { get; }
        IPriceIntervalCacheTable PriceInterval { get; }
        IOptionPropertyCacheTable OptionProperty { get; }
        IStockholderCacheTable Stockholder { get; }
        IFutureCacheTable Future { get; }
        IFutureArbiCodeCacheTable FutureArbiCode { get; }
        IRiskRuleTypeCacheTable RiskRuleType { get; }
        IMarketCacheTable Market { get; }
        ICombiCacheTable Combi { get; }
        IEntrustDirectionDefineCacheTable EntrustDirectionDefine { get; }
        IOperatorCacheTable Operator { get; }
        ITradeRivalCacheTable TradeRival { get; }
        ITradeRivalLinkmanCacheTable TradeRivalLinkman { get; }
    }
}
