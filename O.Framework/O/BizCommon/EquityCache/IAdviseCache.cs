using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>An investment advice (投资建议) in the client cache: AdviseStatus 1 待审批, 2 审批通过, 3 审批拒绝, 4 作废, 5 已撤销; SchemeType 1 实盘, 2 模拟盘 (none when blank); ApproveOperatorNo the operator who is to approve it (0: anyone).</summary>
    public interface IAdviseCache : ICachePersistent
    {
        int AdviseId { get; }
        int CompanyId { get; }
        int FundId { get; }
        int AssetId { get; }
        int CombiId { get; }
        int AdviseType { get; }
        char AdviseStatus { get; }
        char SchemeType { get; }
        int SchemeSerialNo { get; }
        int ApproveOperatorNo { get; }
        int BusinessDate { get; }
        string Remark { get; }
    }
}
