using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The day's equity instructions.</summary>
    public class EquityInsCacheTable : CacheTable<IEquityInsCache>
    {
        public EquityInsCacheTable()
            : base(() => new EquityInsCache())
        {
        }

        /// <summary>The instruction, or the empty record.</summary>
        public IEquityInsCache GetPK(int insId)
        {
            return FindOrEmpty(p => p.InsId == insId);
        }
    }
}
