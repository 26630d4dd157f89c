using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>One approval of an investment advice in the client cache: ApproveResult 1 通过, 2 拒绝; ApproveDate yyyymmdd, ApproveTime HHmmss.</summary>
    public interface IAdviseApproveCache : ICachePersistent
    {
        int ApproveSerialNo { get; }
        int AdviseId { get; }
        int AdviseType { get; }
        int ApproveOrder { get; }
        int ApproveOperator { get; }
        int ApproveDate { get; }
        int ApproveTime { get; }
        char ApproveType { get; }
        int ApproveResult { get; }
        string ApproveRefuseReason { get; }
        int BusinessDate { get; }
    }
}
