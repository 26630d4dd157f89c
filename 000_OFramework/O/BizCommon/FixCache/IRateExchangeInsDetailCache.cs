using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>In the client cache: an interest-rate swap instruction's terms (利率互换指令明细).</summary>
    public interface IRateExchangeInsDetailCache : ICachePersistent
    {
        int InsId { get; }
    }
}
