/*
 * Wraps remote trade-subsystem function 1401425 as a typed call. The service class fixes the
 * call's identity and timeout. Call sends an input object whose single field is a list of
 * serial-number objects packed into one raw column, and returns the reply as an output object. The
 * input class overrides only the packing hooks and the output class only the unpacking hook, so
 * each class moves data in one direction.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE 
{ 
    //@ENTRY
	// <summary>
	// 期货策略投资建议_期货埋单方案撤销
	// </summary>
// ## 返回类型	LSOUTPUT_期货策略投资建议_期货埋单方案撤销
// ## 功能标识	1401425
// ## 传入参数	LSINPUT_期货策略投资建议_期货埋单方案撤销
    //@ENTRY
    public class LS_期货策略投资建议_期货埋单方案撤销 : LogicServiceBase<LSINPUT_期货策略投资建议_期货埋单方案撤销, LSOUTPUT_期货策略投资建议_期货埋单方案撤销>
	{ 
		public LS_期货策略投资建议_期货埋单方案撤销()
		{
			// These values tell the base class's CallService which remote function to reach; both
			// parameter modes are forward and a call is allowed 60 seconds.
			Info.FunctionId = 1401425;
			Info.Name = "期货策略投资建议_期货埋单方案撤销";
			Info.SubSystem = SubSystem.SUBSYS_TRADE;
			Info.InputParamMode = ParamMode.PM_FORWARD;
			Info.OutputParamMode = ParamMode.PM_FORWARD;
			Info.TimeoutSeconds = 60;
		}

        public LSOUTPUT_期货策略投资建议_期货埋单方案撤销 Call(
            LSINPUT_期货策略投资建议_期货埋单方案撤销 input
			, int companyId = -1) 
        { 
            // companyId is passed on unchanged and defaults to -1; only the first element of
            // CallService's result is returned.
            return CallService(input, companyId)[0];
        }
    }

	// <summary>
	// 期货策略投资建议_期货埋单方案撤销 业务处理的输入参数对象
	// </summary>
    //@ENTRY
    public class LSINPUT_期货策略投资建议_期货埋单方案撤销 : LSParamBase
    {
        /// <summary>
        /// Readonly with a getter only, so callers fill this list in place; the constructor creates
        /// it, so it is never null when packed.
        /// </summary>
        private readonly List<jy_oadvise_adv_serial_no> _jy_oadv_serial_no;
        public List<jy_oadvise_adv_serial_no> JyOadvSerialNo{get{ return _jy_oadv_serial_no;}}

        public override void PackRowHeader(IT2Packer pack)
        {
            // Declares the one raw column; PackRow must add its values in this same order, one per
            // declared field.
            pack.AddFieldRaw("jy_oadv_serial_no", 16000000);
        }
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(PackBizObjectList(_jy_oadv_serial_no));
        }
        public LSINPUT_期货策略投资建议_期货埋单方案撤销()
        {
            _jy_oadv_serial_no = new List<jy_oadvise_adv_serial_no>();
        }
	}

	// <summary>
	// 期货策略投资建议_期货埋单方案撤销 业务处理的输出参数对象
	// </summary>
    //@ENTRY
    public class LSOUTPUT_期货策略投资建议_期货埋单方案撤销 : LSParamBase
    {
        private int _error_no;
        //@ENABLE_CHECK_STRING 
        //@ENTRY
        private string _error_info;
        private string _error_pathinfo;
        private readonly List<jy_oadvise_schemeerrorinfo> _jy_odetail_errorinfo;
        public int ErrorNo{get{return _error_no;}set{_error_no = value;}}
        /// <summary>
        /// CheckString takes value by ref, so the stored string is whatever it leaves after
        /// checking against 1024; ErrorPathinfo uses 4000.
        /// </summary>
        public string ErrorInfo{get{return _error_info;}set{CheckString(ref value, "ErrorInfo", 1024); _error_info = value;}}
        public string ErrorPathinfo{get{return _error_pathinfo;}set{CheckString(ref value, "ErrorPathinfo", 4000); _error_pathinfo = value;}}
        public List<jy_oadvise_schemeerrorinfo> JyOdetailErrorinfo{get{ return _jy_odetail_errorinfo;}}

        public override void UnpackRow(IT2UnPacker unpack)
        {
            // UnpackRow writes the backing fields directly, so strings from the reply skip the
            // setters' CheckString limits.
            _error_no = (int)unpack.GetInt("error_no");
            _error_info = (string)unpack.GetStr("error_info");
            _error_pathinfo = (string)unpack.GetStr("error_pathinfo");
            // The raw column is decoded into the readonly list made in the constructor, not into a
            // new list.
            UnpackBizObjectList(unpack.GetRaw("jy_odetail_errorinfo"), _jy_odetail_errorinfo );
        }
        public LSOUTPUT_期货策略投资建议_期货埋单方案撤销()
        {
            _error_info = "";
            _error_pathinfo = "";
            _jy_odetail_errorinfo = new List<jy_oadvise_schemeerrorinfo>();
        }
	}
} 
