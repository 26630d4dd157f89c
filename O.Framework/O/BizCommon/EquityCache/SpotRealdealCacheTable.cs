using System.Collections.Generic;
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached spot deals (现货成交), by deal serial number.</summary>
    public class SpotRealdealCacheTable : CacheTable<ISpotRealdealCache, SpotRealdealCache>, ISpotRealdealCacheTable
    {
        public SpotRealdealCacheTable()
            : base(o => (object)o.RealdealSerialNo, null)
        {
        }

        /// <summary>The deals of an instruction (index 5: by instruction number).</summary>
        public List<ISpotRealdealCache> Get5(int insId)
        {
            return FindAll(p => p.InsId == insId);
        }
    }
}
