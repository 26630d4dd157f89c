namespace O.BizCommon.Cache
{
    /// <summary>The client's caches of the server's reference data, filled at sign-in.</summary>
    public interface IClientCacheReader
    {
        IFundCacheTable Fund { get; }
        IStockCacheTable Stock { get; }
        IDictionaryCacheTable Dictionary { get; }
        IAssetCacheTable Asset { get; }
        ICombiCacheTable Combi { get; }
        IOperatorCacheTable Operator { get; }
    }
}
