using O.BizCommon.Cache;

namespace O.BizCommon.DerCache
{
    /// <summary>The cached futures position-available figures (期货持仓可用), by fund and unit.</summary>
    public class FuturePositionAvailCacheTable : CacheTable<IFuturePositionAvailCache, IFuturePositionAvailCache>, IFuturePositionAvailCacheTable
    {
        public FuturePositionAvailCacheTable()
            : base(o => (object)(o.FundId + "|" + o.AssetId), null)
        {
        }
    }
}
