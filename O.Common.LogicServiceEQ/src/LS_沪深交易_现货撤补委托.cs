using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceEQ
{
    /// <summary>
    /// 权益类业务 service 沪深交易_现货撤补委托. Cancels spot orders and places each again at the new price and
    /// amount (rows are 008's revise/re-entrust rows). Called from 012
    /// ForceClearEntrustPresenter.cs. The function id is this controller's own (the real one is
    /// unknown).
    /// </summary>
    public class LS_沪深交易_现货撤补委托 : LogicServiceBase<LSINPUT_沪深交易_现货撤补委托, LSOUTPUT_沪深交易_现货撤补委托>
    {
        public LS_沪深交易_现货撤补委托()
        {
            Info.FunctionId = 1991007;
            Info.Name = "沪深交易_现货撤补委托";
            Info.SubSystem = SubSystem.权益类业务;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Only the first reply row is used; indexing throws if the service returns none.
        /// </summary>
        public LSOUTPUT_沪深交易_现货撤补委托 Call(LSINPUT_沪深交易_现货撤补委托 input, int companyId = -1)
        {
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 对应服务：沪深交易_现货撤补委托，输入参数。
    /// </summary>
    public class LSINPUT_沪深交易_现货撤补委托 : LSParamBase
    {
        private char _advise_flag;
        private readonly List<O.Common.LogicServiceDE.jy_oexchangebizreviseentrust> _jy_oexchangebiz_revise_entrust;

        /// <summary>
        /// 属性：投资建议标志
        /// </summary>
        public char AdviseFlag
        {
            get { return _advise_flag; }
            set { _advise_flag = value; }
        }

        /// <summary>
        /// 撤补委托信息
        /// </summary>
        public List<O.Common.LogicServiceDE.jy_oexchangebizreviseentrust> JyOexchangebizReviseEntrust
        {
            get { return _jy_oexchangebiz_revise_entrust; }
        }

        /// <summary>
        /// Header order and value order must stay aligned with PackRow; each list travels as one
        /// raw field holding its packed rows.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldChar("ADVISE_FLAG");
            pack.AddFieldRaw("JY_OEXCHANGEBIZ_REVISE_ENTRUST", 16000000);
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_advise_flag);
            pack.AddValue(PackBizObjectList(_jy_oexchangebiz_revise_entrust));
        }

        /// <summary>
        /// Strings start empty and the lists are created once; unpacking fills these same lists.
        /// </summary>
        public LSINPUT_沪深交易_现货撤补委托()
        {
            _advise_flag = ' ';
            _jy_oexchangebiz_revise_entrust = new List<O.Common.LogicServiceDE.jy_oexchangebizreviseentrust>();
        }
    }

    /// <summary>
    /// 对应服务：沪深交易_现货撤补委托，输出参数。
    /// </summary>
    public class LSOUTPUT_沪深交易_现货撤补委托 : LSParamBase
    {
        private readonly List<O.Common.LogicServiceDE.jy_oexchangebizreentrustreturn> _jy_oexchangebiz_reentrust_return;

        /// <summary>
        /// 撤补结果
        /// </summary>
        public List<O.Common.LogicServiceDE.jy_oexchangebizreentrustreturn> JyOexchangebizReentrustReturn
        {
            get { return _jy_oexchangebiz_reentrust_return; }
        }

        public override void UnpackRow(IT2UnPacker unpack)
        {
            UnpackBizObjectList(unpack.GetRaw("JY_OEXCHANGEBIZ_REENTRUST_RETURN"), _jy_oexchangebiz_reentrust_return);
        }

        /// <summary>
        /// Strings start empty and the lists are created once; unpacking fills these same lists.
        /// </summary>
        public LSOUTPUT_沪深交易_现货撤补委托()
        {
            _jy_oexchangebiz_reentrust_return = new List<O.Common.LogicServiceDE.jy_oexchangebizreentrustreturn>();
        }
    }
}
