namespace O.BizCommon.Cache
{
    /// <summary>The cached stockholder accounts, by combination and market.</summary>
    public class StockholderCacheTable : CacheTable<IStockholderCache, IStockholderCache>, IStockholderCacheTable
    {
        public StockholderCacheTable()
            : base(o => (object)(o.CombiId + "|" + o.MarketNo), null)
        {
        }
    }
}
