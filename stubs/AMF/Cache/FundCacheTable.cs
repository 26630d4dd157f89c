// Stand-in for the AMF host framework's fund cache table, filled by the client's start.
namespace AMF.Cache
{
    public class FundCacheTable : CacheTable<IFundCache, int>, IFundCacheTable
    {
        public FundCacheTable()
            : base(r => r.FundId, () => new FundCache())
        {
        }

        public IFundCache GetPK(int fundId)
        {
            return FindByKey(fundId);
        }

        public IFundCache GetPK(int fundId, bool refresh)
        {
            return FindByKey(fundId);
        }
    }
}
