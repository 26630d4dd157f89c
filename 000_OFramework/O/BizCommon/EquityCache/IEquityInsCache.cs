using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>An equity instruction (权益指令) of the day, in the client cache.</summary>
    public interface IEquityInsCache : ICachePersistent
    {
        /// <summary>The instruction number.</summary>
        int InsId { get; }
        /// <summary>The batch the instruction was given in.</summary>
        int InsBatchSerialNo { get; }
        /// <summary>'1' a target instruction (交易目标), '2' a share of a batch (交易份额).</summary>
        char InsType { get; }
        /// <summary>The status (dictionary 310004): '3' passed, '6' refused, '7' done.</summary>
        char InsStatus { get; }
        /// <summary>'1' while the trader has not yet looked at it.</summary>
        char NewinsFlag { get; }
        /// <summary>1 high, 2 low, 0 none.</summary>
        int InsPriority { get; }
        /// <summary>The business the instruction is shown under (Ins_DisplayType).</summary>
        int InsDisplayType { get; }
        /// <summary>The markets of its stocks, separated by "#".</summary>
        string MarketNoList { get; }
        /// <summary>The trader it is given to.</summary>
        int TradeOperator { get; }
        /// <summary>The operator who gave it.</summary>
        int DirectOperator { get; }
        int FundId { get; }
        int AssetId { get; }
        int CombiId { get; }
        /// <summary>The first and last day (yyyymmdd) it may be traded.</summary>
        int InsBeginDate { get; }
        int InsEndDate { get; }
        string Remark { get; }
        /// <summary>The counterparty asset unit and combi, for transfers between them.</summary>
        int TargetAssetId { get; }
        int TargetCombiId { get; }
    }
}
