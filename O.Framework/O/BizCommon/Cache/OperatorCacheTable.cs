/*
 * Serves cached operators by number through the base CacheTable, which is built with a key
 * selector and a factory for empty OperatorCache records.
 */
namespace O.BizCommon.Cache
{
    /// <summary>The cached operators, by operator number.</summary>
    public class OperatorCacheTable : CacheTable<IOperatorCache, OperatorCache>, IOperatorCacheTable
    {
        public OperatorCacheTable()
            : base(o => (object)o.OperatorNo, () => new OperatorCache())
        {
        }

        public IOperatorCache GetPK(int operatorNo)
        {
            return Get(operatorNo);
        }

        /// <summary>
        /// queryServer is ignored.
        /// </summary>
        public IOperatorCache GetPK(int operatorNo, bool queryServer)
        {
            return Get(operatorNo);
        }
    }
}
