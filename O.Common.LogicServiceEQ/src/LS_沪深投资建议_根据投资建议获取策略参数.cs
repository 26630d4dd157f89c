using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceEQ
{
    /// <summary>
    /// 权益类业务 service 沪深投资建议_根据投资建议获取策略参数. The advice's scheme type ('1' 实盘, '2' 模拟盘) with its
    /// scheme parameters (实盘) or its strategy parameters (模拟盘). Called from 003
    /// AdviceToApprove.Service.cs. The function id is this controller's own (the real one is
    /// unknown).
    /// </summary>
    public class LS_沪深投资建议_根据投资建议获取策略参数 : LogicServiceBase<LSINPUT_沪深投资建议_根据投资建议获取策略参数, LSOUTPUT_沪深投资建议_根据投资建议获取策略参数>
    {
        public LS_沪深投资建议_根据投资建议获取策略参数()
        {
            Info.FunctionId = 1991001;
            Info.Name = "沪深投资建议_根据投资建议获取策略参数";
            Info.SubSystem = SubSystem.权益类业务;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Only the first reply row is used; indexing throws if the service returns none.
        /// </summary>
        public LSOUTPUT_沪深投资建议_根据投资建议获取策略参数 Call(LSINPUT_沪深投资建议_根据投资建议获取策略参数 input, int companyId = -1)
        {
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 对应服务：沪深投资建议_根据投资建议获取策略参数，输入参数。
    /// </summary>
    public class LSINPUT_沪深投资建议_根据投资建议获取策略参数 : LSParamBase
    {
        private int _advise_id;

        /// <summary>
        /// 属性：投资建议序号
        /// </summary>
        public int AdviseId
        {
            get { return _advise_id; }
            set { _advise_id = value; }
        }

        /// <summary>
        /// Header order and value order must stay aligned with PackRow; each list travels as one
        /// raw field holding its packed rows.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("ADVISE_ID");
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_advise_id);
        }
    }

    /// <summary>
    /// 对应服务：沪深投资建议_根据投资建议获取策略参数，输出参数。
    /// </summary>
    public class LSOUTPUT_沪深投资建议_根据投资建议获取策略参数 : LSParamBase
    {
        private char _scheme_type;
        private readonly List<jy_oadvise_advschemeparam> _jy_oadvise_advschemeparam;
        private readonly List<jy_oadvise_strategyparam> _jy_oadvise_strategyparam;

        /// <summary>
        /// 属性：方案类型
        /// </summary>
        public char SchemeType
        {
            get { return _scheme_type; }
            set { _scheme_type = value; }
        }

        /// <summary>
        /// 实盘方案参数
        /// </summary>
        public List<jy_oadvise_advschemeparam> JyOadviseAdvschemeparam
        {
            get { return _jy_oadvise_advschemeparam; }
        }

        /// <summary>
        /// 模拟盘策略参数
        /// </summary>
        public List<jy_oadvise_strategyparam> JyOadviseStrategyparam
        {
            get { return _jy_oadvise_strategyparam; }
        }

        public override void UnpackRow(IT2UnPacker unpack)
        {
            _scheme_type = unpack.GetChar("SCHEME_TYPE");
            UnpackBizObjectList(unpack.GetRaw("JY_OADVISE_ADVSCHEMEPARAM"), _jy_oadvise_advschemeparam);
            UnpackBizObjectList(unpack.GetRaw("JY_OADVISE_STRATEGYPARAM"), _jy_oadvise_strategyparam);
        }

        /// <summary>
        /// Strings start empty and the lists are created once; unpacking fills these same lists.
        /// </summary>
        public LSOUTPUT_沪深投资建议_根据投资建议获取策略参数()
        {
            _scheme_type = ' ';
            _jy_oadvise_advschemeparam = new List<jy_oadvise_advschemeparam>();
            _jy_oadvise_strategyparam = new List<jy_oadvise_strategyparam>();
        }
    }
}
