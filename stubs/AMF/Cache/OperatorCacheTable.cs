// Stand-in for the AMF host framework's operator cache table, filled by the client's start.
namespace AMF.Cache
{
    public class OperatorCacheTable : CacheTable<IOperatorCache, int>, IOperatorCacheTable
    {
        public OperatorCacheTable()
            : base(r => r.OperatorNo, () => new OperatorCache())
        {
        }

        public IOperatorCache GetPK(int operatorNo)
        {
            return FindByKey(operatorNo);
        }

        public IOperatorCache GetPK(int operatorNo, bool refresh)
        {
            return FindByKey(operatorNo);
        }
    }
}
