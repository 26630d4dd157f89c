using O.BizCommon.Cache;

namespace O.BizCommon.DerCache
{
    /// <summary>A futures order waiting to be sent (预埋单).</summary>
    public interface IFuturePreCache : ICachePersistent
    {
        int AdvSerialNo { get; }
        char InvestType { get; }
        /// <summary>The combined-order type: 0 单腿, 1 套利, 2 移仓.</summary>
        char CmborderType { get; }
    }
}
