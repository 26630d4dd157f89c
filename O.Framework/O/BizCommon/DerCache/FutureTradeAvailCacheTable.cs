/*
 * Stores futures trade-available cash under a "FundId|AssetId" string key; GetPKs rebuilds that
 * key from each input to fetch many records at once.
 */
using System.Collections.Generic;
using System.Linq;
using O.BizCommon.Cache;

namespace O.BizCommon.DerCache
{
    /// <summary>The cached futures trade-available cash (期货可用资金), by fund and unit.</summary>
    public class FutureTradeAvailCacheTable : CacheTable<IFutureTradeAvailCache, IFutureTradeAvailCache>, IFutureTradeAvailCacheTable
    {
        public FutureTradeAvailCacheTable()
            : base(o => (object)(o.FundId + "|" + o.AssetId), null)
        {
        }

        public List<IFutureTradeAvailCache> GetPKs(List<IFutureTradeAvailPKInput> inputs, bool queryServer)
        {
            // This must build the key exactly as the constructor does, or lookups miss: FundId 5,
            // AssetId 7 yield "5|7". queryServer is not read.
            return GetMany(inputs.Select(p => (object)(p.FundId + "|" + p.AssetId)));
        }
    }
}
