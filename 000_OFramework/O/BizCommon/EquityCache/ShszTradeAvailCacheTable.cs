using System;
using System.Collections.Generic;
using System.Linq;
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached free cash of the asset units.</summary>
    public class ShszTradeAvailCacheTable : CacheTable<IShszTradeAvailCache>, IShszTradeAvailCacheTable
    {
        public ShszTradeAvailCacheTable()
            : base(() => new ShszTradeAvailCache())
        {
        }

        public IShszTradeAvailCache GetPK(int fundId, int assetId, bool queryServer)
        {
            return First(o => o.FundId == fundId && o.AssetId == assetId);
        }
    }
}
