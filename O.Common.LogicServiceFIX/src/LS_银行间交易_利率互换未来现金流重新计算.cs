/*
 * Wraps one call to the 利率互换未来现金流重新计算 service. The caller sets a business date and fills a list of
 * jy_ointerbank_dealconfirmbacktrack_inparam objects. The input class packs these into a single
 * row, with the whole list sent as one raw field. The output class reads back an error number,
 * error text and a list of jy_ointerbank_contrasubmit_out results. Call sends the input through
 * CallService and returns only the first reply row.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceFIX
{
    /// <summary>
    /// 对应服务：利率互换未来现金流重新计算。Service 1992012 (固收业务); its original function id is not in the tree,
    /// so it takes the next free number of this project's 1992xxx range.
    /// </summary>
    public class LS_银行间交易_利率互换未来现金流重新计算 : LogicServiceBase<LSINPUT_银行间交易_利率互换未来现金流重新计算, LSOUTPUT_银行间交易_利率互换未来现金流重新计算>
    {
        public LS_银行间交易_利率互换未来现金流重新计算()
        {
            // The base class reads these settings. Both sides are single-row, which matches Call
            // sending one input and taking element 0 of the reply.
            Info.FunctionId = 1992012;
            Info.Name = "利率互换未来现金流重新计算";
            Info.SubSystem = SubSystem.固收业务;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// The service answers one row.
        /// </summary>
        public LSOUTPUT_银行间交易_利率互换未来现金流重新计算 Call(LSINPUT_银行间交易_利率互换未来现金流重新计算 input, int companyId = -1)
        {
            // Indexing [0] throws ArgumentOutOfRangeException when the reply list is empty. Any
            // rows after the first are dropped.
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 对应服务：利率互换未来现金流重新计算，输入参数。
    /// </summary>
    public class LSINPUT_银行间交易_利率互换未来现金流重新计算 : LSParamBase
    {
        private int _business_date;
        /// <summary>
        /// The list is readonly and created in the constructor, so it is never null. There is no
        /// setter, so callers add items through the getter. An empty list is still packed and sent.
        /// </summary>
        private readonly List<jy_ointerbank_dealconfirmbacktrack_inparam> _jy_ointerbank_futurecashflow_in;

        /// <summary>
        /// 属性：业务日期
        /// </summary>
        public int BusinessDate
        {
            get { return _business_date; }
            set { _business_date = value; }
        }

        /// <summary>
        /// 属性：成交序号
        /// </summary>
        public List<jy_ointerbank_dealconfirmbacktrack_inparam> JyOinterbankFuturecashflowIn
        {
            get { return _jy_ointerbank_futurecashflow_in; }
        }

        public override void PackRowHeader(IT2Packer pack)
        {
            // Fields declared here pair with the values PackRow adds by position only, because
            // AddValue takes no field name. Adding, removing or reordering a field on one side
            // alone misaligns the row.
            pack.AddFieldInt("business_date");
            pack.AddFieldRaw("jy_ointerbank_futurecashflow_in", 16000000);
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_business_date);
            // PackBizObjectList serializes the whole list into the single value for the raw field
            // declared in PackRowHeader.
            pack.AddValue(PackBizObjectList(_jy_ointerbank_futurecashflow_in));
        }

        public LSINPUT_银行间交易_利率互换未来现金流重新计算()
        {
            _jy_ointerbank_futurecashflow_in = new List<jy_ointerbank_dealconfirmbacktrack_inparam>();
        }
    }

    /// <summary>
    /// 对应服务：利率互换未来现金流重新计算，输出参数。
    /// </summary>
    public class LSOUTPUT_银行间交易_利率互换未来现金流重新计算 : LSParamBase
    {
        private int _error_no;
        private string _error_info;
        private readonly List<jy_ointerbank_contrasubmit_out> _jy_ointerbank_contrasubmit_out;

        /// <summary>
        /// 属性：错误代号
        /// </summary>
        public int ErrorNo
        {
            get { return _error_no; }
            set { _error_no = value; }
        }

        /// <summary>
        /// 属性：错误描述
        /// </summary>
        public string ErrorInfo
        {
            get { return _error_info; }
            set { CheckString(ref value, "error_info", 1024); _error_info = value; }
        }

        /// <summary>
        /// 属性：处理结果
        /// </summary>
        public List<jy_ointerbank_contrasubmit_out> JyOinterbankContrasubmitOut
        {
            get { return _jy_ointerbank_contrasubmit_out; }
        }

        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Values are written straight to the fields, so the CheckString call in the ErrorInfo
            // setter is not applied to received text.
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            UnpackBizObjectList(unpack.GetRaw("jy_ointerbank_contrasubmit_out"), _jy_ointerbank_contrasubmit_out);
        }

        public LSOUTPUT_银行间交易_利率互换未来现金流重新计算()
        {
            // Starting at an empty string keeps ErrorInfo non-null before UnpackRow runs.
            _error_info = "";
            _jy_ointerbank_contrasubmit_out = new List<jy_ointerbank_contrasubmit_out>();
        }
    }
}
