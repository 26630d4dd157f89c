/*
 * Keys margin-trading businesses by entrust direction alone. Empty records come from a new
 * RzrqCommonBusinessCache, and its direction of zero is what IsNull checks.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached margin-trading (融资融券) businesses, by entrust direction.</summary>
    public class RzrqCommonBusinessCacheTable : CacheTable<IRzrqCommonBusinessCache, RzrqCommonBusinessCache>, IRzrqCommonBusinessCacheTable
    {
        public RzrqCommonBusinessCacheTable()
            : base(o => (object)o.EntrustDirection, () => new RzrqCommonBusinessCache())
        {
        }
    }
}
