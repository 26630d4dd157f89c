/*
 * Wraps service 1992009. The caller fills a readonly list of detail rows, PackRow turns the whole
 * list into one raw value under the header's single raw column, and Call returns the first reply
 * row. UnpackRow expands the reply's one raw field into a list of the result type shared with the
 * 冲销回溯 and 冲销提交 wrappers. No error code or text is read for this service.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceFIX
{
    /// <summary>
    /// 对应服务：利率互换冲销执行确认。Service 1992009 (固收业务); its original function id is not in the tree,
    /// so it takes the next free number of this project's 1992xxx range.
    /// </summary>
    public class LS_银行间交易_利率互换冲销执行确认 : LogicServiceBase<LSINPUT_银行间交易_利率互换冲销执行确认, LSOUTPUT_银行间交易_利率互换冲销执行确认>
    {
        public LS_银行间交易_利率互换冲销执行确认()
        {
            Info.FunctionId = 1992009;
            Info.Name = "利率互换冲销执行确认";
            Info.SubSystem = SubSystem.固收业务;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// The service answers one row.
        /// </summary>
        public LSOUTPUT_银行间交易_利率互换冲销执行确认 Call(LSINPUT_银行间交易_利率互换冲销执行确认 input, int companyId = -1)
        {
            // Only the first reply row is returned. Any others are dropped, and an empty reply
            // fails on the index.
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 对应服务：利率互换冲销执行确认，输入参数。
    /// </summary>
    public class LSINPUT_银行间交易_利率互换冲销执行确认 : LSParamBase
    {
        /// <summary>
        /// This list is created once in the constructor and never replaced. Callers fill it through
        /// the getter.
        /// </summary>
        private readonly List<jy_ointerbank_contraexcute_in> _jy_ointerbank_contraexcute_in;

        /// <summary>
        /// 属性：冲销执行明细
        /// </summary>
        public List<jy_ointerbank_contraexcute_in> JyOinterbankContraexcuteIn
        {
            get { return _jy_ointerbank_contraexcute_in; }
        }

        public override void PackRowHeader(IT2Packer pack)
        {
            // The header declares a single raw column, matching the single AddValue in PackRow.
            pack.AddFieldRaw("jy_ointerbank_contraexcute_in", 16000000);
        }

        public override void PackRow(IT2Packer pack)
        {
            // PackBizObjectList runs when packing happens, so it sees the list as filled at that
            // moment.
            pack.AddValue(PackBizObjectList(_jy_ointerbank_contraexcute_in));
        }

        public LSINPUT_银行间交易_利率互换冲销执行确认()
        {
            _jy_ointerbank_contraexcute_in = new List<jy_ointerbank_contraexcute_in>();
        }
    }

    /// <summary>
    /// 对应服务：利率互换冲销执行确认，输出参数。
    /// </summary>
    public class LSOUTPUT_银行间交易_利率互换冲销执行确认 : LSParamBase
    {
        private readonly List<jy_ointerbank_contrasubmit_out> _jy_ointerbank_contrasubmit_out;

        /// <summary>
        /// 属性：处理结果
        /// </summary>
        public List<jy_ointerbank_contrasubmit_out> JyOinterbankContrasubmitOut
        {
            get { return _jy_ointerbank_contrasubmit_out; }
        }

        public override void UnpackRow(IT2UnPacker unpack)
        {
            // The results come from one raw field into the readonly list that the getter returns.
            UnpackBizObjectList(unpack.GetRaw("jy_ointerbank_contrasubmit_out"), _jy_ointerbank_contrasubmit_out);
        }

        public LSOUTPUT_银行间交易_利率互换冲销执行确认()
        {
            _jy_ointerbank_contrasubmit_out = new List<jy_ointerbank_contrasubmit_out>();
        }
    }
}
