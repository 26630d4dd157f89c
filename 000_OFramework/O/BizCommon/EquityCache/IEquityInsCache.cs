using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>An equity instruction (指令) in the client cache.</summary>
    public interface IEquityInsCache : ICachePersistent
    {
        int InsId { get; }
        int CompanyId { get; }
        int InsBeginDate { get; }
        int InsEndDate { get; }
        int InsPriority { get; }
        char NewinsFlag { get; }
        char InsStatus { get; }
        int InsDisplayType { get; }
        string MarketNoList { get; }
        int ClearSpeed { get; }
        int TradeOperator { get; }
        int DirectOperator { get; }
        int TradeRivalNo { get; }
        int ContactId { get; }
        string Linkman { get; }
        string PhoneNo { get; }
        string RivalTradercode { get; }
        string Remark { get; }
    }
}
