using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceEQ
{
    /// <summary>
    /// 权益类业务 service 沪深业务公共_沪深交易按委托序号撤单. Cancels spot orders by entrust serial number; one result
    /// row per order. Called from 012 ForceClearEntrustPresenter.cs. The function id is this
    /// controller's own (the real one is unknown).
    /// </summary>
    public class LS_沪深业务公共_沪深交易按委托序号撤单 : LogicServiceBase<LSINPUT_沪深业务公共_沪深交易按委托序号撤单, LSOUTPUT_沪深业务公共_沪深交易按委托序号撤单>
    {
        public LS_沪深业务公共_沪深交易按委托序号撤单()
        {
            Info.FunctionId = 1991008;
            Info.Name = "沪深业务公共_沪深交易按委托序号撤单";
            Info.SubSystem = SubSystem.权益类业务;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Only the first reply row is used; indexing throws if the service returns none.
        /// </summary>
        public LSOUTPUT_沪深业务公共_沪深交易按委托序号撤单 Call(LSINPUT_沪深业务公共_沪深交易按委托序号撤单 input, int companyId = -1)
        {
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 对应服务：沪深业务公共_沪深交易按委托序号撤单，输入参数。
    /// </summary>
    public class LSINPUT_沪深业务公共_沪深交易按委托序号撤单 : LSParamBase
    {
        private readonly List<jy_osecupubserialno> _jy_oexchangebiz_entrust_serial_no;

        /// <summary>
        /// 委托序号
        /// </summary>
        public List<jy_osecupubserialno> JyOexchangebizEntrustSerialNo
        {
            get { return _jy_oexchangebiz_entrust_serial_no; }
        }

        /// <summary>
        /// Header order and value order must stay aligned with PackRow; each list travels as one
        /// raw field holding its packed rows.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldRaw("JY_OEXCHANGEBIZ_ENTRUST_SERIAL_NO", 16000000);
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(PackBizObjectList(_jy_oexchangebiz_entrust_serial_no));
        }

        /// <summary>
        /// Strings start empty and the lists are created once; unpacking fills these same lists.
        /// </summary>
        public LSINPUT_沪深业务公共_沪深交易按委托序号撤单()
        {
            _jy_oexchangebiz_entrust_serial_no = new List<jy_osecupubserialno>();
        }
    }

    /// <summary>
    /// 对应服务：沪深业务公共_沪深交易按委托序号撤单，输出参数。
    /// </summary>
    public class LSOUTPUT_沪深业务公共_沪深交易按委托序号撤单 : LSParamBase
    {
        private readonly List<jy_osecupubcanentreturn> _jy_oexchangebiz_sparam_cancelout;

        /// <summary>
        /// 撤单结果
        /// </summary>
        public List<jy_osecupubcanentreturn> JyOexchangebizSparamCancelout
        {
            get { return _jy_oexchangebiz_sparam_cancelout; }
        }

        public override void UnpackRow(IT2UnPacker unpack)
        {
            UnpackBizObjectList(unpack.GetRaw("JY_OEXCHANGEBIZ_SPARAM_CANCELOUT"), _jy_oexchangebiz_sparam_cancelout);
        }

        /// <summary>
        /// Strings start empty and the lists are created once; unpacking fills these same lists.
        /// </summary>
        public LSOUTPUT_沪深业务公共_沪深交易按委托序号撤单()
        {
            _jy_oexchangebiz_sparam_cancelout = new List<jy_osecupubcanentreturn>();
        }
    }
}
