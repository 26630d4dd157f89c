using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>In the client cache: a payment of an interest-rate swap (利率互换收付).</summary>
    public interface IRateExchangePaymentCache : ICachePersistent
    {
        int DealNo { get; }
        int SerialNo { get; }
    }
}
