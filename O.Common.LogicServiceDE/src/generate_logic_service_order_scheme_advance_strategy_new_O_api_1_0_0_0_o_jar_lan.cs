/*
 * Defines a reply object for a scheme-creation call: an error number, two error strings and three
 * lists of business objects decoded from raw reply columns. UnpackRow fills every field from one
 * reply row by column name. The constructor makes sure the strings start empty and the lists exist
 * before that happens.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE 
{ 
	// <summary>
	// 期货策略投资建议_期货埋单方案价格单新建 业务处理的输出参数对象
	// </summary>
    //@ENTRY
    public class LSOUTPUT_期货策略投资建议_期货埋单方案价格单新建 : LSParamBase
    {
        private int _error_no;
        //@ENABLE_CHECK_STRING 
        //@ENTRY
        private string _error_info;
        private string _error_pathinfo;
        private readonly List<jy_oadvise_strategyadvise> _jy_oadvise_strategyadvise;
        private readonly List<jy_oadvise_scheme_new_return_detail> _jy_oadv_scheme_new_return_detail;
        private readonly List<jy_oexchangebizriskdetail> _jy_oexchangebiz_riskdetail;
        public int ErrorNo{get{return _error_no;}set{_error_no = value;}}
        /// <summary>
        /// The setters run CheckString, with a limit of 1024 for ErrorInfo and 4000 for
        /// ErrorPathinfo, and store the value it leaves; UnpackRow bypasses both.
        /// </summary>
        public string ErrorInfo{get{return _error_info;}set{CheckString(ref value, "ErrorInfo", 1024); _error_info = value;}}
        public string ErrorPathinfo{get{return _error_pathinfo;}set{CheckString(ref value, "ErrorPathinfo", 4000); _error_pathinfo = value;}}
        public List<jy_oadvise_strategyadvise> JyOadviseStrategyadvise{get{ return _jy_oadvise_strategyadvise;}}
        public List<jy_oadvise_scheme_new_return_detail> JyOadvSchemeNewReturnDetail{get{ return _jy_oadv_scheme_new_return_detail;}}
        public List<jy_oexchangebizriskdetail> JyOexchangebizRiskdetail{get{ return _jy_oexchangebiz_riskdetail;}}

        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = (int)unpack.GetInt("error_no");
            _error_info = (string)unpack.GetStr("error_info");
            _error_pathinfo = (string)unpack.GetStr("error_pathinfo");
            // Each raw column is decoded into the list made by the constructor. The string keys,
            // not the property names, must match the reply's column names.
            UnpackBizObjectList(unpack.GetRaw("jy_oadvise_strategyadvise"), _jy_oadvise_strategyadvise );
            UnpackBizObjectList(unpack.GetRaw("jy_oadv_scheme_new_return_detail"), _jy_oadv_scheme_new_return_detail );
            UnpackBizObjectList(unpack.GetRaw("jy_oexchangebiz_riskdetail"), _jy_oexchangebiz_riskdetail );
        }
        public LSOUTPUT_期货策略投资建议_期货埋单方案价格单新建()
        {
            // Strings start empty, so reading them before UnpackRow gives empty text rather than
            // null.
            _error_info = "";
            _error_pathinfo = "";
            _jy_oadvise_strategyadvise = new List<jy_oadvise_strategyadvise>();
            _jy_oadv_scheme_new_return_detail = new List<jy_oadvise_scheme_new_return_detail>();
            _jy_oexchangebiz_riskdetail = new List<jy_oexchangebizriskdetail>();
        }
	}
} 
