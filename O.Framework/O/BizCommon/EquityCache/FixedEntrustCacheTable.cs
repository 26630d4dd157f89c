/*
 * Keys fixed-income orders by EntrustSerialNo and looks them up by that number.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached fixed-income orders, by serial number.</summary>
    public class FixedEntrustCacheTable : CacheTable<IFixedEntrustCache, FixedEntrustCache>, IFixedEntrustCacheTable
    {
        public FixedEntrustCacheTable()
            : base(o => (object)o.EntrustSerialNo, () => new FixedEntrustCache())
        {
        }

        /// <summary>
        /// The serial number is passed as is, matching the int the key selector produces.
        /// </summary>
        public IFixedEntrustCache GetPK(int entrustSerialNo)
        {
            return Get(entrustSerialNo);
        }
    }
}
