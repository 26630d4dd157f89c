using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>A holding of an asset unit in a security, in the client cache.</summary>
    public interface ISpotPositionCache : ICachePersistent
    {
        int FundId { get; }
        int AssetId { get; }
        int CombiId { get; }
        int MarketNo { get; }
        string ReportCode { get; }
        /// <summary>The amount that may be sold now.</summary>
        double EnableAmount { get; }
    }
}
