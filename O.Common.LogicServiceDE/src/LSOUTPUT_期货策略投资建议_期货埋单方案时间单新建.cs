/*
 * Holds the reply of a futures service call: an error number, error text, an error path and three
 * lists of returned business objects. UnpackRow reads them from a result set by key. The lists are
 * readonly and are filled in place, so callers reach them only through getters.
 */
using System;
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
    public class LSOUTPUT_期货策略投资建议_期货埋单方案时间单新建 : LSParamBase
    {
        private Int32 _error_no;
        private string _error_info;
        private string _error_pathinfo;
        private readonly List<jy_oadvise_strategyadvise> _jy_oadvise_strategyadvise;
        private readonly List<jy_oadvise_scheme_new_return_detail> _jy_oadv_scheme_new_return_detail;
        private readonly List<jy_oexchangebizriskdetail> _jy_oexchangebiz_riskdetail;

        public Int32 ErrorNo
        {
            get { return _error_no; }
            set { _error_no = value; }
        }


        public string ErrorInfo
        {
            get { return _error_info; }
            // The setter passes the text through CheckString with the column key and a limit of
            // 1024. UnpackRow writes the field directly and bypasses this check.
            set { CheckString(ref value, "\x30", 1024); _error_info = value; }
        }


        public string ErrorPathinfo
        {
            get { return _error_pathinfo; }
            // Works like ErrorInfo, but with a limit of 4000.
            set { CheckString(ref value, "\x32\x34", 4000); _error_pathinfo = value; }
        }


        public List<jy_oadvise_strategyadvise> JyOadviseStrategyadvise
        {
            get { return _jy_oadvise_strategyadvise; }
        }

        public List<jy_oadvise_scheme_new_return_detail> JyOadvSchemeNewReturnDetail
        {
            get { return _jy_oadv_scheme_new_return_detail; }
        }

        public List<jy_oexchangebizriskdetail> JyOexchangebizRiskdetail
        {
            get { return _jy_oexchangebiz_riskdetail; }
        }


        /// <summary>
        /// Reads the three scalar fields by key. It then hands each raw nested dataset, together
        /// with its existing list, to UnpackBizObjectList.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            IT2ResultSet resultSet = unpack;
            _error_no = resultSet.GetInt("\x31\x39\x36");
            _error_info = resultSet.GetStr("\x30");
            _error_pathinfo = resultSet.GetStr("\x32\x34");
            UnpackBizObjectList(resultSet.GetRaw("\x31\x37\x33\x32\x30"), _jy_oadvise_strategyadvise);
            UnpackBizObjectList(resultSet.GetRaw("\x31\x33\x31\x36\x36"), _jy_oadv_scheme_new_return_detail);
            UnpackBizObjectList(resultSet.GetRaw("\x38\x34\x35\x38"), _jy_oexchangebiz_riskdetail);
        }

        /// <summary>
        /// Strings start empty rather than null, so a reply that is never unpacked still returns
        /// empty error text.
        /// </summary>
        public LSOUTPUT_期货策略投资建议_期货埋单方案时间单新建()
        {
            _error_info = "";
            _error_pathinfo = "";
            _jy_oadvise_strategyadvise = new List<jy_oadvise_strategyadvise>();
            _jy_oadv_scheme_new_return_detail = new List<jy_oadvise_scheme_new_return_detail>();
            _jy_oexchangebiz_riskdetail = new List<jy_oexchangebizriskdetail>();
        }
    }
}
