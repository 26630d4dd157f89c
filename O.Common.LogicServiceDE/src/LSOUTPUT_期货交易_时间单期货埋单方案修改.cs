/*
 * Receives the reply of the 期货交易_时间单期货埋单方案修改 service. UnpackRow reads the error number and the two
 * error texts, then fills a detail error list from the raw field jy_odetail_errorinfo. That list
 * is created in the constructor and exposed only through a getter. The error properties can also
 * be set directly, with the strings passing through CheckString.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using O.Common.LogicService;
using O.Common.T2;
using HSUCF.Communication;

namespace O.Common.LogicServiceDE
{
    #region 输出参数
    public class LSOUTPUT_期货交易_时间单期货埋单方案修改 : LSParamBase
    {
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;
        private readonly List<jy_odetail_errorinfo> _jy_odetail_errorinfo;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Direct field assignment here skips the setter checks, so an unpacked string is
            // stored exactly as GetStr returned it.
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
            // The existing list instance is handed to UnpackBizObjectList to be filled, so the
            // reference stays the same.
            UnpackBizObjectList(unpack.GetRaw("jy_odetail_errorinfo"), _jy_odetail_errorinfo);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_期货交易_时间单期货埋单方案修改()
	    {
	        #region 自动产生对象初始化代码。
            // The texts default to empty strings and the error number to 0 before any reply is
            // unpacked.
            _error_info = "";
            _error_pathinfo = "";
            _jy_odetail_errorinfo = new List<jy_odetail_errorinfo>();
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
                // CheckString may change value through the ref parameter; the stored text is the
                // result, checked against 1024 for error_info.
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
                // The path text is checked with a limit of 4000 before it is stored.
                CheckString(ref value, "error_pathinfo", 4000);
                _error_pathinfo = value;
            }
        }

        public List<jy_odetail_errorinfo> JyOdetailErrorinfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _jy_odetail_errorinfo; }
        }
    }
    #endregion
}
