using System;
using System.Collections.Generic;
using System.Linq;

namespace O.BizCommon.Cache
{
    /// <summary>The cached markets.</summary>
    public class MarketCacheTable : CacheTable<IMarketCache>, IMarketCacheTable
    {
        public MarketCacheTable()
            : base(() => new MarketCache())
        {
        }

        public IMarketCache GetPK(int marketNo)
        {
            return First(o => o.MarketNo == marketNo);
        }

        public IMarketCache GetPK(int marketNo, bool queryServer)
        {
            return GetPK(marketNo);
        }
    }
}
