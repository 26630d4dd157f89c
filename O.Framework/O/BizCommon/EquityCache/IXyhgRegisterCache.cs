using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>A registered agreement repo contract (协议回购登记) of a stockholder account.</summary>
    public interface IXyhgRegisterCache : ICachePersistent
    {
        string ContractNo { get; }
        int MarketNo { get; }
        int EntrustDirection { get; }
        string StockholderId { get; }
        int HgDealDate { get; }
        double HgDays { get; }
        double HgRate { get; }
        double DealBalance { get; }
        double HgInterest { get; }
        int ActualGhDate { get; }
        int TradeRivalNo { get; }
        int ContactId { get; }
        string RivalSeat { get; }
        string RivalTradercode { get; }
        /// <summary>回购编号: the serial number of the deal that opened the repo.</summary>
        int HgSerialNo { get; }
    }
}
