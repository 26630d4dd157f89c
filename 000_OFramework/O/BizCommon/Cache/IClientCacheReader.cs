namespace O.BizCommon.Cache
{
    /// <summary>The client's caches of the server's reference data, filled at sign-in.</summary>
    public interface IClientCacheReader
    {
        IFundCacheTable Fund { get; }
        IStockCacheTable Stock { get; }
        FundParamValueCacheTable FundParamValue { get; }
        DictionaryCacheTable Dictionary { get; }
        MarketCacheTable Market { get; }
        AssetCacheTable Asset { get; }
        CombiCacheTable Combi { get; }
        OperatorCacheTable Operator { get; }
        CacheTable<IEtfBaseInfoCache> EtfBaseInfo { get; }
        EtfBaseInfoQueryCacheTable EtfBaseInfoQuery { get; }
    }
}
