using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The client's equity caches; the start loads them from the server and registers this reader.</summary>
    public class ClientCacheReader : IClientCacheReader
    {
        public ClientCacheReader()
        {
            Advise = new AdviseCacheTable();
            AdviseStock = new AdviseStockCacheTable();
            AdviseApprove = new AdviseApproveCacheTable();
            SpotCommBusiness = new CacheTable<ISpotCommBusinessCache>();
            RzrqCommonBusiness = new CacheTable<IRzrqCommonBusinessCache>();
        }

        public AdviseCacheTable Advise { get; private set; }
        public AdviseStockCacheTable AdviseStock { get; private set; }
        public AdviseApproveCacheTable AdviseApprove { get; private set; }
        public CacheTable<ISpotCommBusinessCache> SpotCommBusiness { get; private set; }
        public CacheTable<IRzrqCommonBusinessCache> RzrqCommonBusiness { get; private set; }

        IAdviseCacheTable IClientCacheReader.Advise
        {
            get { return Advise; }
        }

        IAdviseStockCacheTable IClientCacheReader.AdviseStock
        {
            get { return AdviseStock; }
        }

        IAdviseApproveCacheTable IClientCacheReader.AdviseApprove
        {
            get { return AdviseApprove; }
        }

        ICacheReader<ISpotCommBusinessCache> IClientCacheReader.SpotCommBusiness
        {
            get { return SpotCommBusiness; }
        }

        ICacheReader<IRzrqCommonBusinessCache> IClientCacheReader.RzrqCommonBusiness
        {
            get { return RzrqCommonBusiness; }
        }
    }
}
