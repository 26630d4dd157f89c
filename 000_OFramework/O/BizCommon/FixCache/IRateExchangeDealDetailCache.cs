using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>In the client cache: an interest-rate swap deal's terms (利率互换成交明细).</summary>
    public interface IRateExchangeDealDetailCache : ICachePersistent
    {
        int DealNo { get; }
    }
}
