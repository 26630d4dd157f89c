using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceEQ
{
    /// <summary>
    /// 权益类业务 service 股转交易_委托. Places NEEQ (股转) orders; one result row per order, carrying the
    /// order's external id. Called from 012 ForceClearHoldingPresenter.cs. The function id is this
    /// controller's own (the real one is unknown).
    /// </summary>
    public class LS_股转交易_委托 : LogicServiceBase<LSINPUT_股转交易_委托, LSOUTPUT_股转交易_委托>
    {
        public LS_股转交易_委托()
        {
            Info.FunctionId = 1991009;
            Info.Name = "股转交易_委托";
            Info.SubSystem = SubSystem.权益类业务;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Only the first reply row is used; indexing throws if the service returns none.
        /// </summary>
        public LSOUTPUT_股转交易_委托 Call(LSINPUT_股转交易_委托 input, int companyId = -1)
        {
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 对应服务：股转交易_委托，输入参数。
    /// </summary>
    public class LSINPUT_股转交易_委托 : LSParamBase
    {
        private char _risk_warning_interactive;
        private readonly List<jy_oneeqentrust> _jy_oexchangebiz_neeq_entrust;

        /// <summary>
        /// 属性：风控交互标志
        /// </summary>
        public char RiskWarningInteractive
        {
            get { return _risk_warning_interactive; }
            set { _risk_warning_interactive = value; }
        }

        /// <summary>
        /// 股转委托信息
        /// </summary>
        public List<jy_oneeqentrust> JyOexchangebizNeeqEntrust
        {
            get { return _jy_oexchangebiz_neeq_entrust; }
        }

        /// <summary>
        /// Header order and value order must stay aligned with PackRow; each list travels as one
        /// raw field holding its packed rows.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldChar("RISK_WARNING_INTERACTIVE");
            pack.AddFieldRaw("JY_OEXCHANGEBIZ_NEEQ_ENTRUST", 16000000);
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_risk_warning_interactive);
            pack.AddValue(PackBizObjectList(_jy_oexchangebiz_neeq_entrust));
        }

        /// <summary>
        /// Strings start empty and the lists are created once; unpacking fills these same lists.
        /// </summary>
        public LSINPUT_股转交易_委托()
        {
            _risk_warning_interactive = ' ';
            _jy_oexchangebiz_neeq_entrust = new List<jy_oneeqentrust>();
        }
    }

    /// <summary>
    /// 对应服务：股转交易_委托，输出参数。
    /// </summary>
    public class LSOUTPUT_股转交易_委托 : LSParamBase
    {
        private readonly List<jy_oneeqentrustresultdetail> _jy_oexchangebiz_entrustdetail;

        /// <summary>
        /// 委托结果明细
        /// </summary>
        public List<jy_oneeqentrustresultdetail> JyOexchangebizEntrustdetail
        {
            get { return _jy_oexchangebiz_entrustdetail; }
        }

        public override void UnpackRow(IT2UnPacker unpack)
        {
            UnpackBizObjectList(unpack.GetRaw("JY_OEXCHANGEBIZ_ENTRUSTDETAIL"), _jy_oexchangebiz_entrustdetail);
        }

        /// <summary>
        /// Strings start empty and the lists are created once; unpacking fills these same lists.
        /// </summary>
        public LSOUTPUT_股转交易_委托()
        {
            _jy_oexchangebiz_entrustdetail = new List<jy_oneeqentrustresultdetail>();
        }
    }
}
