using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>In the client cache: a confirmed inter-bank deal (银行间成交确认).</summary>
    public interface IBankDealConfirmCache : ICachePersistent
    {
        int RealdealSerialNo { get; }
    }
}
