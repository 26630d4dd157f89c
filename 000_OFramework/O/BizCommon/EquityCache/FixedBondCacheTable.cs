using System;
using System.Collections.Generic;
using System.Linq;
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached bonds' trading terms.</summary>
    public class FixedBondCacheTable : CacheTable<IFixedBondCache>, IFixedBondCacheTable
    {
        public FixedBondCacheTable()
            : base(() => new FixedBondCache())
        {
        }

        public IFixedBondCache GetPK(string reportCode, int marketNo, bool queryServer)
        {
            return First(o => o.ReportCode == reportCode && o.MarketNo == marketNo);
        }
    }
}
