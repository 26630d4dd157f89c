using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The client's caches of the equity (权益) business, filled at sign-in.</summary>
    public interface IClientCacheReader
    {
        IAdviseCacheTable Advise { get; }
        IAdviseStockCacheTable AdviseStock { get; }
        IAdviseApproveCacheTable AdviseApprove { get; }
        ICacheReader<ISpotCommBusinessCache> SpotCommBusiness { get; }
        ICacheReader<IRzrqCommonBusinessCache> RzrqCommonBusiness { get; }
    }
}
