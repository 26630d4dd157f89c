using System;
using System.Collections.Generic;
using System.Linq;
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached fixed-income orders.</summary>
    public class FixedEntrustCacheTable : CacheTable<IFixedEntrustCache>, IFixedEntrustCacheTable
    {
        public FixedEntrustCacheTable()
            : base(() => new FixedEntrustCache())
        {
        }

        public IFixedEntrustCache GetPK(int entrustSerialNo)
        {
            return First(o => o.EntrustSerialNo == entrustSerialNo);
        }
    }
}
