using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>A Shanghai or Shenzhen bond: whether it trades at its clean price and its accrued interest per 100, in the client cache.</summary>
    public interface IShszBondCache : ICachePersistent
    {
        int MarketNo { get; }
        string ReportCode { get; }
        bool IsNetPriceTrade { get; }
        double BondInterest { get; }
    }
}
