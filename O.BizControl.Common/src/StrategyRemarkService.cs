using AMF.GlobalContext;
using O.Common.LogicServiceEQ;

namespace O.BizControl.Common
{
    /// <summary>
    /// 策略备注服务: writes an entrust's strategy remark (StrategyRemarkInfoEntity) to the server
    /// through LSControllerEQ. Written from StrategyRemarkTool, its one caller: the reply's ErrorNo
    /// and ErrorInfo tell a refused write.
    /// </summary>
    public class StrategyRemarkService
    {
        /// <summary>
        /// 委托类型新增: records the entrust's strategy remark.
        /// </summary>
        public LSOUTPUT_策略备注_委托类型新增 EntrustTypeAdd(StrategyRemarkInfoEntity entity)
        {
            LSINPUT_策略备注_委托类型新增 input = new LSINPUT_策略备注_委托类型新增();
            input.EntrustSerialNo = entity.EntrustSerialNo;
            input.BatchSerialNo = entity.BatchSerialNo;
            input.OriginalEntrustSerialNo = entity.OriginalEntrustSerialNo;
            input.OriginalEntrustBatchNo = entity.OriginalEntrustBatchNo;
            input.TradeFormType = entity.TradeFormType;
            input.BizType = entity.BizType;
            input.BusinessDate = entity.BizDate;
            input.StrategyRemark = entity.StrategyRemark ?? "";
            return GContext.Get<LSControllerEQ>().LS_策略备注_委托类型新增.Call(input);
        }

        /// <summary>
        /// 委托类型变更: records the entrust that replaced the original one (OriginalEntrustSerialNo).
        /// </summary>
        public LSOUTPUT_策略备注_委托类型变更 EntrustTypeAddChange(StrategyRemarkInfoEntity entity)
        {
            LSINPUT_策略备注_委托类型变更 input = new LSINPUT_策略备注_委托类型变更();
            input.EntrustSerialNo = entity.EntrustSerialNo;
            input.BatchSerialNo = entity.BatchSerialNo;
            input.OriginalEntrustSerialNo = entity.OriginalEntrustSerialNo;
            input.OriginalEntrustBatchNo = entity.OriginalEntrustBatchNo;
            input.TradeFormType = entity.TradeFormType;
            input.BizType = entity.BizType;
            input.BusinessDate = entity.BizDate;
            input.StrategyRemark = entity.StrategyRemark ?? "";
            return GContext.Get<LSControllerEQ>().LS_策略备注_委托类型变更.Call(input);
        }
    }
}
