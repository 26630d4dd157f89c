using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceEQ
{
    /// <summary>
    /// 权益类业务 service 沪深交易_现货委托. Places Shanghai/Shenzhen spot orders; one result row per order, in
    /// request order. Called from 012 ForceClearHoldingPresenter.cs. The function id is this
    /// controller's own (the real one is unknown).
    /// </summary>
    public class LS_沪深交易_现货委托 : LogicServiceBase<LSINPUT_沪深交易_现货委托, LSOUTPUT_沪深交易_现货委托>
    {
        public LS_沪深交易_现货委托()
        {
            Info.FunctionId = 1991006;
            Info.Name = "沪深交易_现货委托";
            Info.SubSystem = SubSystem.权益类业务;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Only the first reply row is used; indexing throws if the service returns none.
        /// </summary>
        public LSOUTPUT_沪深交易_现货委托 Call(LSINPUT_沪深交易_现货委托 input, int companyId = -1)
        {
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 对应服务：沪深交易_现货委托，输入参数。
    /// </summary>
    public class LSINPUT_沪深交易_现货委托 : LSParamBase
    {
        private char _advise_flag;
        private readonly List<jy_oexchangebizspotentrust> _jy_oexchangebiz_spot_entrust;

        /// <summary>
        /// 属性：投资建议标志
        /// </summary>
        public char AdviseFlag
        {
            get { return _advise_flag; }
            set { _advise_flag = value; }
        }

        /// <summary>
        /// 现货委托信息
        /// </summary>
        public List<jy_oexchangebizspotentrust> JyOexchangebizSpotEntrust
        {
            get { return _jy_oexchangebiz_spot_entrust; }
        }

        /// <summary>
        /// Header order and value order must stay aligned with PackRow; each list travels as one
        /// raw field holding its packed rows.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldChar("ADVISE_FLAG");
            pack.AddFieldRaw("JY_OEXCHANGEBIZ_SPOT_ENTRUST", 16000000);
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_advise_flag);
            pack.AddValue(PackBizObjectList(_jy_oexchangebiz_spot_entrust));
        }

        /// <summary>
        /// Strings start empty and the lists are created once; unpacking fills these same lists.
        /// </summary>
        public LSINPUT_沪深交易_现货委托()
        {
            _advise_flag = ' ';
            _jy_oexchangebiz_spot_entrust = new List<jy_oexchangebizspotentrust>();
        }
    }

    /// <summary>
    /// 对应服务：沪深交易_现货委托，输出参数。
    /// </summary>
    public class LSOUTPUT_沪深交易_现货委托 : LSParamBase
    {
        private readonly List<jy_oexchangebizentrustresultdetail> _jy_oexchangebiz_entrustdetail;

        /// <summary>
        /// 委托结果明细
        /// </summary>
        public List<jy_oexchangebizentrustresultdetail> JyOexchangebizEntrustdetail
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
        public LSOUTPUT_沪深交易_现货委托()
        {
            _jy_oexchangebiz_entrustdetail = new List<jy_oexchangebizentrustresultdetail>();
        }
    }
}
