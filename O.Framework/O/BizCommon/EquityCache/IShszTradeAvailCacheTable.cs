using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached Shanghai/Shenzhen trade-available figures (沪深交易可用).</summary>
    public interface IShszTradeAvailCacheTable : ICacheReader<IShszTradeAvailCache>, ICacheInfo
    {
        /// <summary>A unit's figures, or null where there are none (the table is loaded whole).</summary>
        IShszTradeAvailCache GetPK(int fundId, int assetId, bool queryServer);
    }
}
