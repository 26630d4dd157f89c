// Stand-in for the AMF host framework's combi cache table, filled by the client's start.
namespace AMF.Cache
{
    public class CombiCacheTable : CacheTable<ICombiCache, int>, ICombiCacheTable
    {
        public CombiCacheTable()
            : base(r => r.CombiId, () => new CombiCache())
        {
        }

        public ICombiCache GetPK(int combiId)
        {
            return FindByKey(combiId);
        }

        public ICombiCache GetPK(int combiId, bool refresh)
        {
            return FindByKey(combiId);
        }
    }
}
