using System;
using System.Collections.Generic;
using System.Linq;
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached Shanghai/Shenzhen bonds.</summary>
    public class ShszBondCacheTable : CacheTable<IShszBondCache>, IShszBondCacheTable
    {
        public ShszBondCacheTable()
            : base(() => new ShszBondCache())
        {
        }

        public IShszBondCache GetPK(string reportCode, int marketNo, bool queryServer)
        {
            return First(o => o.ReportCode == reportCode && o.MarketNo == marketNo);
        }
    }
}
