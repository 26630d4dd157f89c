using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>In the client cache: an asset unit's cash free for inter-bank instructions (指令可用资金).</summary>
    public interface IBankOutInsAvailCache : ICachePersistent
    {
        int AssetId { get; }
        void RefreshAccessTime();
        double T0CashAvailableValue { get; }
        double T1CashAvailableValue { get; }
    }
}
