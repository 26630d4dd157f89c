using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>In the client cache: a cash flow of an interest-rate swap (利率互换现金流).</summary>
    public interface IRateExchangeCashFlowCache : ICachePersistent
    {
        int DealNo { get; }
        int SerialNo { get; }
        char DeliverStatus { get; }
        double IrsConfirmBalance { get; }
        double IrsForecastBalance { get; }
        int OperateDate { get; }
        char RateexchangeType { get; }
        int RealdealSerialNo { get; }
        int SettleDate { get; }
    }
}
