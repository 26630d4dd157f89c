using System.Collections.Generic;
using HSUCF.Communication;

namespace O.Common.LogicService
{
    /// <summary>
    /// Sets a fund's trade status (产品交易状态); the monitor halts a fund by setting '3'.
    /// </summary>
    public class LS_产品_产品交易状态修改 : LogicServiceBase<LSINPUT_产品_产品交易状态修改, LSOUTPUT_产品_产品交易状态修改>
    {
        public LS_产品_产品交易状态修改()
        {
            Info.FunctionId = 1990001;
            Info.Name = "产品交易状态修改";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.无;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// The reply is not read; a server error is raised as ServiceCallerException.
        /// </summary>
        public void Call(LSINPUT_产品_产品交易状态修改 input, int companyId = -1)
        {
            CallService(input, companyId);
        }
    }

    /// <summary>
    /// 对应服务：产品交易状态修改，输入参数。
    /// </summary>
    public class LSINPUT_产品_产品交易状态修改 : LSParamBase
    {
        private int _fund_id;
        private char _fund_trade_status;

        /// <summary>
        /// 属性：产品序号
        /// </summary>
        public int FundId
        {
            get {return _fund_id;}
            set {_fund_id = value;}
        }

        /// <summary>
        /// 属性：产品交易状态
        /// </summary>
        public char FundTradeStatus
        {
            get {return _fund_trade_status;}
            set {_fund_trade_status = value;}
        }

        /// <summary>
        /// Header order and value order must stay aligned with PackRow.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("fund_id");
            pack.AddFieldChar("fund_trade_status");
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_fund_id);
            pack.AddValue(_fund_trade_status);
        }
    }

    /// <summary>
    /// 对应服务：产品交易状态修改，输出参数。
    /// </summary>
    public class LSOUTPUT_产品_产品交易状态修改 : LSParamBase
    {

        public override void UnpackRow(IT2UnPacker unpack)
        {
        }
    }
}
