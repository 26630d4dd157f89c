namespace O.BizCommon.Cache
{
    /// <summary>The cached markets (交易市场), by market number; the grids name it to show names for ids.</summary>
    public interface IMarketCacheTable : ICacheReader<IMarketCache>, ICacheInfo
    {
        IMarketCache GetPK(int marketNo);
        IMarketCache GetPK(int marketNo, bool queryServer);
    }
}
