/*
 * Indexes pending futures orders by AdvSerialNo; the factory's new FuturePreCache has serial zero,
 * which IsNull treats as empty.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.DerCache
{
    /// <summary>The cached futures orders waiting to be sent, by serial number.</summary>
    public class FuturePreCacheTable : CacheTable<IFuturePreCache, FuturePreCache>, IFuturePreCacheTable
    {
        public FuturePreCacheTable()
            : base(o => (object)o.AdvSerialNo, () => new FuturePreCache())
        {
        }

        public IFuturePreCache GetPK(int advSerialNo)
        {
            return Get(advSerialNo);
        }

        /// <summary>
        /// queryServer is not read; this is the same lookup as the overload above.
        /// </summary>
        public IFuturePreCache GetPK(int advSerialNo, bool queryServer)
        {
            return Get(advSerialNo);
        }
    }
}
