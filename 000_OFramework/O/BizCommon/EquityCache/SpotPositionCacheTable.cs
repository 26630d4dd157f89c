using System;
using System.Collections.Generic;
using System.Linq;
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached holdings.</summary>
    public class SpotPositionCacheTable : CacheTable<ISpotPositionCache>, ISpotPositionCacheTable
    {
        public SpotPositionCacheTable()
            : base(() => new SpotPositionCache())
        {
        }

        public List<ISpotPositionCache> Get2(int assetId, string reportCode, int marketNo)
        {
            return FindAll(o => o.AssetId == assetId && o.ReportCode == reportCode && o.MarketNo == marketNo);
        }
    }
}
