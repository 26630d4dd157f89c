using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>A Shanghai/Shenzhen bond in the client cache: whether it trades at its net price and the interest accrued today.</summary>
    public interface IShszBondCache : ICachePersistent
    {
        string ReportCode { get; }
        int MarketNo { get; }
        bool IsNetPriceTrade { get; }
        double BondInterest { get; }
    }
}
