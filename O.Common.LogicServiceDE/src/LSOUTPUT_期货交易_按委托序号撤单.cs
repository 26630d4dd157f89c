/*
 * Receives the reply of the 期货交易_按委托序号撤单 service. UnpackRow copies the error number and two error
 * texts from the unpacked row, then fills a cancel-result list and a risk-detail list from raw
 * fields. The lists exist from construction onward and are only read through getters. The error
 * fields can also be set, with length checks on the strings.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using O.Common.LogicService;
using O.Common.T2;
using HSUCF.Communication;

namespace O.Common.LogicServiceDE
{
    #region 输出参数
    public class LSOUTPUT_期货交易_按委托序号撤单 : LSParamBase
    {
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;
        private readonly List<jy_oexchangebizsparamcancelentrustout> _jy_oexchangebiz_sparam_cancelout;
        private readonly List<jy_oexchangebizriskdetail> _jy_oexchangebiz_riskdetail;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // These fields are written directly from the unpacker, so the CheckString checks in
            // the setters do not apply to values that arrive here.
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
            // The cancel-result list is read from the raw field
            // jy_oexchangebiz_business_cancelout, whose name differs from this member's name.
            // Renaming the member does not change the key, and the key must stay as the reply
            // names it.
            UnpackBizObjectList(unpack.GetRaw("jy_oexchangebiz_business_cancelout"), _jy_oexchangebiz_sparam_cancelout);
            // Like the list above, this list object is passed in and filled in place rather than
            // replaced.
            UnpackBizObjectList(unpack.GetRaw("jy_oexchangebiz_riskdetail"), _jy_oexchangebiz_riskdetail);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_期货交易_按委托序号撤单()
	    {
	        #region 自动产生对象初始化代码。
            // The strings start empty and _error_no starts at 0, so a reply object read before
            // UnpackRow holds those values.
            _error_info = "";
            _error_pathinfo = "";
            _jy_oexchangebiz_sparam_cancelout = new List<jy_oexchangebizsparamcancelentrustout>();
            _jy_oexchangebiz_riskdetail = new List<jy_oexchangebizriskdetail>();
            #endregion
	    }

        public int ErrorNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _error_no = value; }
        }

        public string ErrorInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_info; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The setter hands the value by reference to CheckString with the name error_info
                // and the limit 1024, then stores the result.
                CheckString(ref value, "error_info", 1024);
                _error_info = value;
            }
        }

        public string ErrorPathinfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_pathinfo; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Here the limit passed to CheckString is 4000.
                CheckString(ref value, "error_pathinfo", 4000);
                _error_pathinfo = value;
            }
        }

        public List<jy_oexchangebizsparamcancelentrustout> JyOexchangebizSparamCancelout
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _jy_oexchangebiz_sparam_cancelout; }
        }

        public List<jy_oexchangebizriskdetail> JyOexchangebizRiskdetail
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _jy_oexchangebiz_riskdetail; }
        }
    }
    #endregion
}
