using System.Collections.Generic;
using HSUCF.Communication;

namespace O.Common.LogicService
{
    /// <summary>
    /// The trade status of each fund of the session's company, one reply row a fund.
    /// </summary>
    public class LS_产品_产品交易状态查询 : LogicServiceBase<LSINPUT_产品_产品交易状态查询, LSOUTPUT_产品_产品交易状态查询>
    {
        public LS_产品_产品交易状态查询()
        {
            Info.FunctionId = 1990002;
            Info.Name = "产品交易状态查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.无;
            Info.OutputParamMode = ParamMode.多行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// No input: only the session fields are sent. Every reply row, one output each.
        /// </summary>
        public List<LSOUTPUT_产品_产品交易状态查询> Call(int companyId = -1)
        {
            return CallService(null, companyId);
        }
    }

    /// <summary>
    /// 对应服务：产品交易状态查询，输入参数。
    /// </summary>
    public class LSINPUT_产品_产品交易状态查询 : LSParamBase
    {

        public override void PackRowHeader(IT2Packer pack)
        {
        }

        public override void PackRow(IT2Packer pack)
        {
        }
    }

    /// <summary>
    /// 对应服务：产品交易状态查询，输出参数。
    /// </summary>
    public class LSOUTPUT_产品_产品交易状态查询 : LSParamBase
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
        /// Reads go by name; a field the reply lacks reads as 0, 0.0, '\0' or an empty string.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _fund_id = unpack.GetInt("fund_id");
            _fund_trade_status = unpack.GetChar("fund_trade_status");
        }
    }
}
