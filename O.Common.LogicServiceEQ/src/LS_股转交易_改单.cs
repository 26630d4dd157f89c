using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceEQ
{
    /// <summary>
    /// 权益类业务 service 股转交易_改单. Changes the price and amount of NEEQ orders in place; one result row
    /// per order. Called from 012 ForceClearEntrustPresenter.cs. The function id is this
    /// controller's own (the real one is unknown).
    /// </summary>
    public class LS_股转交易_改单 : LogicServiceBase<LSINPUT_股转交易_改单, LSOUTPUT_股转交易_改单>
    {
        public LS_股转交易_改单()
        {
            Info.FunctionId = 1991010;
            Info.Name = "股转交易_改单";
            Info.SubSystem = SubSystem.权益类业务;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Only the first reply row is used; indexing throws if the service returns none.
        /// </summary>
        public LSOUTPUT_股转交易_改单 Call(LSINPUT_股转交易_改单 input, int companyId = -1)
        {
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 对应服务：股转交易_改单，输入参数。
    /// </summary>
    public class LSINPUT_股转交易_改单 : LSParamBase
    {
        private readonly List<jy_oneeqreviseentrust> _jy_oexchangebiz_revise_entrust;

        /// <summary>
        /// 改单信息
        /// </summary>
        public List<jy_oneeqreviseentrust> JyOexchangebizReviseEntrust
        {
            get { return _jy_oexchangebiz_revise_entrust; }
        }

        /// <summary>
        /// Header order and value order must stay aligned with PackRow; each list travels as one
        /// raw field holding its packed rows.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldRaw("JY_OEXCHANGEBIZ_REVISE_ENTRUST", 16000000);
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(PackBizObjectList(_jy_oexchangebiz_revise_entrust));
        }

        /// <summary>
        /// Strings start empty and the lists are created once; unpacking fills these same lists.
        /// </summary>
        public LSINPUT_股转交易_改单()
        {
            _jy_oexchangebiz_revise_entrust = new List<jy_oneeqreviseentrust>();
        }
    }

    /// <summary>
    /// 对应服务：股转交易_改单，输出参数。
    /// </summary>
    public class LSOUTPUT_股转交易_改单 : LSParamBase
    {
        private readonly List<jy_osecupubcanentreturn> _jy_oexchangebiz_reentrust_return;

        /// <summary>
        /// 改单结果
        /// </summary>
        public List<jy_osecupubcanentreturn> JyOexchangebizReentrustReturn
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
        public LSOUTPUT_股转交易_改单()
        {
            _jy_oexchangebiz_reentrust_return = new List<jy_osecupubcanentreturn>();
        }
    }
}
