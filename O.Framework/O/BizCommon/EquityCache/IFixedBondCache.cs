using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>A bond's trading terms in the client cache: whether it trades at its net price, the interest accrued today and its current face value.</summary>
    public interface IFixedBondCache : ICachePersistent
    {
        string ReportCode { get; }
        int MarketNo { get; }
        bool IsNetPriceTrade { get; }
        double BondInterest { get; }
        double CurrFacePrice { get; }
    }
}
