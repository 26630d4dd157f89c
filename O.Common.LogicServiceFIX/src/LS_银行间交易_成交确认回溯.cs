/*
 * Wraps the 成交确认回溯 service. The caller fills a list of jy_ointerbank_dealconfirmbacktrack_inparam
 * objects, and the input packs that list into one raw field of a single row. The reply row is
 * unpacked into an error number, error text and a list of jy_ointerbank_dealrollback_outparam
 * results. Call passes the input to CallService and keeps only the first row returned.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceFIX
{
    /// <summary>
    /// 对应服务：成交确认回溯。Service 1992013 (固收业务); its original function id is not in the tree,
    /// so it takes the next free number of this project's 1992xxx range.
    /// </summary>
    public class LS_银行间交易_成交确认回溯 : LogicServiceBase<LSINPUT_银行间交易_成交确认回溯, LSOUTPUT_银行间交易_成交确认回溯>
    {
        public LS_银行间交易_成交确认回溯()
        {
            Info.FunctionId = 1992013;
            Info.Name = "成交确认回溯";
            Info.SubSystem = SubSystem.固收业务;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// The service answers one row.
        /// </summary>
        public LSOUTPUT_银行间交易_成交确认回溯 Call(LSINPUT_银行间交易_成交确认回溯 input, int companyId = -1)
        {
            // The list indexer throws ArgumentOutOfRangeException if the reply has no rows. A
            // second or later row is never read.
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 对应服务：成交确认回溯，输入参数。
    /// </summary>
    public class LSINPUT_银行间交易_成交确认回溯 : LSParamBase
    {
        /// <summary>
        /// The list is built in the constructor and exposed only through a getter, so it is never
        /// null and callers add to it in place. If it is left empty, an empty list is still
        /// serialized and sent.
        /// </summary>
        private readonly List<jy_ointerbank_dealconfirmbacktrack_inparam> _jy_ointerbank_dealconfirmbacktrack_inparam;

        /// <summary>
        /// 属性：成交序号
        /// </summary>
        public List<jy_ointerbank_dealconfirmbacktrack_inparam> JyOinterbankDealconfirmbacktrackInparam
        {
            get { return _jy_ointerbank_dealconfirmbacktrack_inparam; }
        }

        public override void PackRowHeader(IT2Packer pack)
        {
            // This is the only field of the row, so PackRow must add exactly one value to match
            // it.
            pack.AddFieldRaw("jy_ointerbank_dealconfirmbacktrack_inparam", 16000000);
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(PackBizObjectList(_jy_ointerbank_dealconfirmbacktrack_inparam));
        }

        public LSINPUT_银行间交易_成交确认回溯()
        {
            _jy_ointerbank_dealconfirmbacktrack_inparam = new List<jy_ointerbank_dealconfirmbacktrack_inparam>();
        }
    }

    /// <summary>
    /// 对应服务：成交确认回溯，输出参数。
    /// </summary>
    public class LSOUTPUT_银行间交易_成交确认回溯 : LSParamBase
    {
        private int _error_no;
        private string _error_info;
        private readonly List<jy_ointerbank_dealrollback_outparam> _jy_ointerbank_dealrollback_outparam;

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
        /// 属性：回溯结果
        /// </summary>
        public List<jy_ointerbank_dealrollback_outparam> JyOinterbankDealrollbackOutparam
        {
            get { return _jy_ointerbank_dealrollback_outparam; }
        }

        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            // The result list is filled from the raw field into the list made in the constructor.
            // error_no and error_info are read first, but nothing here tests them before the list
            // is unpacked.
            UnpackBizObjectList(unpack.GetRaw("jy_ointerbank_dealrollback_outparam"), _jy_ointerbank_dealrollback_outparam);
        }

        public LSOUTPUT_银行间交易_成交确认回溯()
        {
            // An empty starting string keeps ErrorInfo non-null if UnpackRow is never called or
            // the object is built by hand.
            _error_info = "";
            _jy_ointerbank_dealrollback_outparam = new List<jy_ointerbank_dealrollback_outparam>();
        }
    }
}
