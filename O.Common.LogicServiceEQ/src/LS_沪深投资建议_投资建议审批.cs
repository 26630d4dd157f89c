using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceEQ
{
    /// <summary>
    /// 权益类业务 service 沪深投资建议_投资建议审批. Approves or refuses advices; one result row per advice (008's
    /// jy_oadvise_errorinfo: advise id, error number and text). Called from 003
    /// AdviceToApprove.Service.cs. The function id is this controller's own (the real one is
    /// unknown).
    /// </summary>
    public class LS_沪深投资建议_投资建议审批 : LogicServiceBase<LSINPUT_沪深投资建议_投资建议审批, LSOUTPUT_沪深投资建议_投资建议审批>
    {
        public LS_沪深投资建议_投资建议审批()
        {
            Info.FunctionId = 1991002;
            Info.Name = "沪深投资建议_投资建议审批";
            Info.SubSystem = SubSystem.权益类业务;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Only the first reply row is used; indexing throws if the service returns none.
        /// </summary>
        public LSOUTPUT_沪深投资建议_投资建议审批 Call(LSINPUT_沪深投资建议_投资建议审批 input, int companyId = -1)
        {
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 对应服务：沪深投资建议_投资建议审批，输入参数。
    /// </summary>
    public class LSINPUT_沪深投资建议_投资建议审批 : LSParamBase
    {
        private readonly List<jy_oadvise_adviseapprove> _jy_oadvise_adviseapprovelist;

        /// <summary>
        /// 审批信息
        /// </summary>
        public List<jy_oadvise_adviseapprove> JyOadviseAdviseapprovelist
        {
            get { return _jy_oadvise_adviseapprovelist; }
        }

        /// <summary>
        /// Header order and value order must stay aligned with PackRow; each list travels as one
        /// raw field holding its packed rows.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldRaw("JY_OADVISE_ADVISEAPPROVELIST", 16000000);
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(PackBizObjectList(_jy_oadvise_adviseapprovelist));
        }

        /// <summary>
        /// Strings start empty and the lists are created once; unpacking fills these same lists.
        /// </summary>
        public LSINPUT_沪深投资建议_投资建议审批()
        {
            _jy_oadvise_adviseapprovelist = new List<jy_oadvise_adviseapprove>();
        }
    }

    /// <summary>
    /// 对应服务：沪深投资建议_投资建议审批，输出参数。
    /// </summary>
    public class LSOUTPUT_沪深投资建议_投资建议审批 : LSParamBase
    {
        private readonly List<O.Common.LogicServiceDE.jy_oadvise_errorinfo> _jy_oadvise_approveresultdetaillist;

        /// <summary>
        /// 审批结果明细
        /// </summary>
        public List<O.Common.LogicServiceDE.jy_oadvise_errorinfo> JyOadviseApproveresultdetaillist
        {
            get { return _jy_oadvise_approveresultdetaillist; }
        }

        public override void UnpackRow(IT2UnPacker unpack)
        {
            UnpackBizObjectList(unpack.GetRaw("JY_OADVISE_APPROVERESULTDETAILLIST"), _jy_oadvise_approveresultdetaillist);
        }

        /// <summary>
        /// Strings start empty and the lists are created once; unpacking fills these same lists.
        /// </summary>
        public LSOUTPUT_沪深投资建议_投资建议审批()
        {
            _jy_oadvise_approveresultdetaillist = new List<O.Common.LogicServiceDE.jy_oadvise_errorinfo>();
        }
    }
}
