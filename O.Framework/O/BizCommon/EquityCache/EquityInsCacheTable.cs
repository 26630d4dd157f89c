using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached equity instructions, by instruction id.</summary>
    public class EquityInsCacheTable : CacheTable<IEquityInsCache, EquityInsCache>, IEquityInsCacheTable
    {
        public EquityInsCacheTable()
            : base(o => (object)o.InsId, () => new EquityInsCache())
        {
        }

    }
}
