using O.BizCommon.Cache;

namespace O.BizCommon.DerCache
{
    /// <summary>The cached futures holdings, by combination, contract, invest type and side.</summary>
    public class FuturePositionCacheTable : CacheTable<IFuturePositionCache, FuturePositionCache>, IFuturePositionCacheTable
    {
        public FuturePositionCacheTable()
            : base(o => (object)(o.CombiId + "|" + o.MarketNo + "|" + o.ReportCode + "|" + o.InvestType + "|" + o.PositionType), null)
        {
        }
    }
}
