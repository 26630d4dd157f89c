/*
 * Wraps the 银行间数量可用查询 query. The caller adds jy_ointerbankqry_avaiableamount_inparam conditions to
 * a list, and the input sends it as one raw field of a single row. The output reads an error
 * number, error text and a list of jy_ointerbankqry_avaiableamount_outparam results from the first
 * reply row, which is what Call returns.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceFIX
{
    /// <summary>
    /// 对应服务：银行间数量可用查询。Service 1992019 (固收业务); its original function id is not in the tree,
    /// so it takes the next free number of this project's 1992xxx range.
    /// </summary>
    public class LS_银行间公共_银行间数量可用查询 : LogicServiceBase<LSINPUT_银行间公共_银行间数量可用查询, LSOUTPUT_银行间公共_银行间数量可用查询>
    {
        public LS_银行间公共_银行间数量可用查询()
        {
            Info.FunctionId = 1992019;
            Info.Name = "银行间数量可用查询";
            Info.SubSystem = SubSystem.固收业务;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// The service answers one row.
        /// </summary>
        public LSOUTPUT_银行间公共_银行间数量可用查询 Call(LSINPUT_银行间公共_银行间数量可用查询 input, int companyId = -1)
        {
            // Indexing [0] throws ArgumentOutOfRangeException when the reply list is empty. Later
            // rows are not looked at.
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 对应服务：银行间数量可用查询，输入参数。
    /// </summary>
    public class LSINPUT_银行间公共_银行间数量可用查询 : LSParamBase
    {
        /// <summary>
        /// The list is readonly and never null. With no setter, callers fill it through the getter
        /// and cannot replace it.
        /// </summary>
        private readonly List<jy_ointerbankqry_avaiableamount_inparam> _jy_ointerbankqry_avaiableamount_inparam;

        /// <summary>
        /// 属性：可用数量查询条件
        /// </summary>
        public List<jy_ointerbankqry_avaiableamount_inparam> JyOinterbankqryAvaiableamountInparam
        {
            get { return _jy_ointerbankqry_avaiableamount_inparam; }
        }

        public override void PackRowHeader(IT2Packer pack)
        {
            // There is a single field per row. Any field added here needs a matching AddValue at
            // the same position in PackRow.
            pack.AddFieldRaw("jy_ointerbankqry_avaiableamount_inparam", 16000000);
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(PackBizObjectList(_jy_ointerbankqry_avaiableamount_inparam));
        }

        public LSINPUT_银行间公共_银行间数量可用查询()
        {
            _jy_ointerbankqry_avaiableamount_inparam = new List<jy_ointerbankqry_avaiableamount_inparam>();
        }
    }

    /// <summary>
    /// 对应服务：银行间数量可用查询，输出参数。
    /// </summary>
    public class LSOUTPUT_银行间公共_银行间数量可用查询 : LSParamBase
    {
        private int _error_no;
        private string _error_info;
        private readonly List<jy_ointerbankqry_avaiableamount_outparam> _jy_ointerbankqry_avaiableamount_outparam;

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
            // Only this setter applies the 1024 check. UnpackRow writes _error_info directly.
            set { CheckString(ref value, "error_info", 1024); _error_info = value; }
        }

        /// <summary>
        /// 属性：可用数量
        /// </summary>
        public List<jy_ointerbankqry_avaiableamount_outparam> JyOinterbankqryAvaiableamountOutparam
        {
            get { return _jy_ointerbankqry_avaiableamount_outparam; }
        }

        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            // UnpackBizObjectList runs whatever value ErrorNo was just given, since nothing here
            // tests it first.
            UnpackBizObjectList(unpack.GetRaw("jy_ointerbankqry_avaiableamount_outparam"), _jy_ointerbankqry_avaiableamount_outparam);
        }

        public LSOUTPUT_银行间公共_银行间数量可用查询()
        {
            // An empty starting string keeps ErrorInfo non-null before any reply is unpacked.
            _error_info = "";
            _jy_ointerbankqry_avaiableamount_outparam = new List<jy_ointerbankqry_avaiableamount_outparam>();
        }
    }
}
