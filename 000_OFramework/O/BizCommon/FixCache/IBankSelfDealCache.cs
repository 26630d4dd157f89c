using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>In the client cache: a downstream deal of our own (下行本方成交).</summary>
    public interface IBankSelfDealCache : ICachePersistent
    {
        int DealNo { get; }
    }
}
