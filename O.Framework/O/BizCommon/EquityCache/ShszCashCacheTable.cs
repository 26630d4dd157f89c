using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached Shanghai/Shenzhen cash (沪深资金), by fund and unit.</summary>
    public class ShszCashCacheTable : CacheTable<IShszCashCache, IShszCashCache>, IShszCashCacheTable
    {
        public ShszCashCacheTable()
            : base(o => (object)(o.FundId + "|" + o.AssetId), null)
        {
        }
    }
}
