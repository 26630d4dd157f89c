using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>In the client cache: a reversal of an interest-rate swap (利率互换冲销明细).</summary>
    public interface IRateExchangeContraDetailCache : ICachePersistent
    {
        int RealdealSerialNo { get; }
    }
}
