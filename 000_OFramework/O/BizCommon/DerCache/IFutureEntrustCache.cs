using O.BizCommon.Cache;

namespace O.BizCommon.DerCache
{
    /// <summary>A futures entrust (期货委托) in the client cache: its investment type (投机/套保/套利) and combined-order type (0 单腿, 1 套利, 2 移仓).</summary>
    public interface IFutureEntrustCache : ICachePersistent
    {
        int EntrustSerialNo { get; }
        char InvestType { get; }
        char CmborderType { get; }
    }
}
