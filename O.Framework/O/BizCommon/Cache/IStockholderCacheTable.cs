namespace O.BizCommon.Cache
{
    /// <summary>The cached stockholder accounts.</summary>
    public interface IStockholderCacheTable : ICacheReader<IStockholderCache>, ICacheInfo
    {
    }
}
