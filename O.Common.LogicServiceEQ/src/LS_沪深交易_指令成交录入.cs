using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceEQ
{
    /// <summary>
    /// 权益类业务 service 沪深交易_指令成交录入. Imports (flag 1) or rolls back (flag -1) deals against instruction
    /// stocks; one result row per input row. Called from 011 Service.cs. The function id is this
    /// controller's own (the real one is unknown).
    /// </summary>
    public class LS_沪深交易_指令成交录入 : LogicServiceBase<LSINPUT_沪深交易_指令成交录入, LSOUTPUT_沪深交易_指令成交录入>
    {
        public LS_沪深交易_指令成交录入()
        {
            Info.FunctionId = 1991005;
            Info.Name = "沪深交易_指令成交录入";
            Info.SubSystem = SubSystem.权益类业务;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Only the first reply row is used; indexing throws if the service returns none.
        /// </summary>
        public LSOUTPUT_沪深交易_指令成交录入 Call(LSINPUT_沪深交易_指令成交录入 input, int companyId = -1)
        {
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 对应服务：沪深交易_指令成交录入，输入参数。
    /// </summary>
    public class LSINPUT_沪深交易_指令成交录入 : LSParamBase
    {
        private int _ins_op_flag;
        private readonly List<jy_oimport_insdealinfo> _jy_oimport_insdealinfo;

        /// <summary>
        /// 属性：指令操作标志
        /// </summary>
        public int InsOpFlag
        {
            get { return _ins_op_flag; }
            set { _ins_op_flag = value; }
        }

        /// <summary>
        /// 指令成交录入信息
        /// </summary>
        public List<jy_oimport_insdealinfo> JyOimportInsdealinfo
        {
            get { return _jy_oimport_insdealinfo; }
        }

        /// <summary>
        /// Header order and value order must stay aligned with PackRow; each list travels as one
        /// raw field holding its packed rows.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("INS_OP_FLAG");
            pack.AddFieldRaw("JY_OIMPORT_INSDEALINFO", 16000000);
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_ins_op_flag);
            pack.AddValue(PackBizObjectList(_jy_oimport_insdealinfo));
        }

        /// <summary>
        /// Strings start empty and the lists are created once; unpacking fills these same lists.
        /// </summary>
        public LSINPUT_沪深交易_指令成交录入()
        {
            _jy_oimport_insdealinfo = new List<jy_oimport_insdealinfo>();
        }
    }

    /// <summary>
    /// 对应服务：沪深交易_指令成交录入，输出参数。
    /// </summary>
    public class LSOUTPUT_沪深交易_指令成交录入 : LSParamBase
    {
        private int _ins_op_flag;
        private readonly List<jy_oimport_insdealinforesult> _jy_oimport_insdealinforesult;

        /// <summary>
        /// 属性：指令操作标志
        /// </summary>
        public int InsOpFlag
        {
            get { return _ins_op_flag; }
            set { _ins_op_flag = value; }
        }

        /// <summary>
        /// 录入结果
        /// </summary>
        public List<jy_oimport_insdealinforesult> JyOimportInsdealinforesult
        {
            get { return _jy_oimport_insdealinforesult; }
        }

        public override void UnpackRow(IT2UnPacker unpack)
        {
            _ins_op_flag = unpack.GetInt("INS_OP_FLAG");
            UnpackBizObjectList(unpack.GetRaw("JY_OIMPORT_INSDEALINFORESULT"), _jy_oimport_insdealinforesult);
        }

        /// <summary>
        /// Strings start empty and the lists are created once; unpacking fills these same lists.
        /// </summary>
        public LSOUTPUT_沪深交易_指令成交录入()
        {
            _jy_oimport_insdealinforesult = new List<jy_oimport_insdealinforesult>();
        }
    }
}
