/*
 * Keys trade-available figures by fund and asset unit joined with '|', and finds one by building
 * that same string.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached Shanghai/Shenzhen trade-available figures (沪深交易可用), by fund and unit.</summary>
    public class ShszTradeAvailCacheTable : CacheTable<IShszTradeAvailCache, IShszTradeAvailCache>, IShszTradeAvailCacheTable
    {
        public ShszTradeAvailCacheTable()
            : base(o => (object)(o.FundId + "|" + o.AssetId), null)
        {
        }

        /// <summary>
        /// queryServer is not used. Fund 3 and unit 7 give the key "3|7", the same form the
        /// constructor's selector produces.
        /// </summary>
        public IShszTradeAvailCache GetPK(int fundId, int assetId, bool queryServer)
        {
            return Get(fundId + "|" + assetId);
        }
    }
}
