using O.BizCommon.Cache;

namespace O.BizCommon.DerCache
{
    /// <summary>The cached futures position limits (期货限仓), by fund and unit.</summary>
    public class FuturePositionLimitCacheTable : CacheTable<IFuturePositionLimitCache, IFuturePositionLimitCache>, IFuturePositionLimitCacheTable
    {
        public FuturePositionLimitCacheTable()
            : base(o => (object)(o.FundId + "|" + o.AssetId), null)
        {
        }
    }
}
