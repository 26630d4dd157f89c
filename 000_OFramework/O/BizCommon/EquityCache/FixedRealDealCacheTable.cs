using System;
using System.Collections.Generic;
using System.Linq;
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached fixed-income and repo deals.</summary>
    public class FixedRealDealCacheTable : CacheTable<IFixedRealDealCache>, IFixedRealDealCacheTable
    {
        public FixedRealDealCacheTable()
            : base(() => new FixedRealDealCache())
        {
        }

        public IFixedRealDealCache GetPK(int realdealSerialNo, bool queryServer)
        {
            return First(o => o.RealdealSerialNo == realdealSerialNo);
        }
    }
}
