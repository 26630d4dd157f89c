/*
 * Keys fixed-income and repo deals by RealdealSerialNo and looks them up by that number.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached fixed-income and repo deals, by serial number.</summary>
    public class FixedRealDealCacheTable : CacheTable<IFixedRealDealCache, FixedRealDealCache>, IFixedRealDealCacheTable
    {
        public FixedRealDealCacheTable()
            : base(o => (object)o.RealdealSerialNo, () => new FixedRealDealCache())
        {
        }

        /// <summary>
        /// queryServer is not used; the lookup is only the cached Get on the serial number.
        /// </summary>
        public IFixedRealDealCache GetPK(int realdealSerialNo, bool queryServer)
        {
            return Get(realdealSerialNo);
        }
    }
}
