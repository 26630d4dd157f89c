using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached NEEQ cash (股转资金), by fund and unit.</summary>
    public class NeeqCashCacheTable : CacheTable<INeeqCashCache, INeeqCashCache>, INeeqCashCacheTable
    {
        public NeeqCashCacheTable()
            : base(o => (object)(o.FundId + "|" + o.AssetId), null)
        {
        }
    }
}
