using System.Collections.Generic;
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The day's deals in securities.</summary>
    public class SpotRealdealCacheTable : CacheTable<ISpotRealdealCache>
    {
        public SpotRealdealCacheTable()
            : base(() => new SpotRealdealCache())
        {
        }

        /// <summary>The deals of an instruction (index 5: by instruction number).</summary>
        public List<ISpotRealdealCache> Get5(int insId)
        {
            return FindAll(p => p.InsId == insId);
        }
    }
}
