/*
 * Stores spot orders by their int entrust serial number. Empty records are made with ReportCode
 * set to "" rather than left null.
 */
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached spot orders (沪深/股转现货委托), by entrust serial number.</summary>
    public class SpotEntrustCacheTable : CacheTable<ISpotEntrustCache, SpotEntrustCache>, ISpotEntrustCacheTable
    {
        public SpotEntrustCacheTable()
            : base(o => (object)o.EntrustSerialNo, () => new SpotEntrustCache { ReportCode = "" })
        {
        }

        /// <summary>
        /// The int key is passed straight to Get, the same value type the constructor's selector
        /// produces.
        /// </summary>
        public ISpotEntrustCache GetPK(int entrustSerialNo)
        {
            return Get(entrustSerialNo);
        }

        /// <summary>
        /// This does the same lookup as the one-argument overload; queryServer is not used.
        /// </summary>
        public ISpotEntrustCache GetPK(int entrustSerialNo, bool queryServer)
        {
            return Get(entrustSerialNo);
        }
    }
}
