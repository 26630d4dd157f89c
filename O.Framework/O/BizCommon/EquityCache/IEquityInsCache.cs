using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>An equity instruction (指令) in the client cache.</summary>
    public interface IEquityInsCache : ICachePersistent
    {
        int InsId { get; }
        /// <summary>The batch the instruction was given in.</summary>
        int InsBatchSerialNo { get; }
        /// <summary>'1' a target instruction (交易目标), '2' a share of a batch (交易份额).</summary>
        char InsType { get; }
        int FundId { get; }
        int AssetId { get; }
        int CombiId { get; }
        /// <summary>The counterparty asset unit and combi, for transfers between them.</summary>
        int TargetAssetId { get; }
        int TargetCombiId { get; }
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
