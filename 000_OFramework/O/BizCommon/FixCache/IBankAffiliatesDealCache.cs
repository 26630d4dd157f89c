using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>In the client cache: a downstream deal of an affiliate (下行关联方成交).</summary>
    public interface IBankAffiliatesDealCache : ICachePersistent
    {
        int DealNo { get; }
    }
}
