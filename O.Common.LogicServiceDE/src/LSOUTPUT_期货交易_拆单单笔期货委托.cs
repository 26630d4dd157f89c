/*
 * Receives the reply of the 期货交易_拆单单笔期货委托 service. UnpackRow reads an error number, two error
 * texts and two raw-encoded lists from one unpacked row into the fields, and the properties expose
 * them. The error fields also have setters. The lists can only be read, and their contents come
 * from UnpackBizObjectList.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using O.Common.LogicService;
using O.Common.T2;
using HSUCF.Communication;

namespace O.Common.LogicServiceDE
{
    #region 输出参数
    public class LSOUTPUT_期货交易_拆单单笔期货委托 : LSParamBase
    {
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;
        private readonly List<jy_oexchangebizfuturesentrustdetail> _jy_oexchangebiz_entrustdetail;
        private readonly List<jy_oexchangebizriskdetail> _jy_oexchangebiz_riskdetail;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // These reads assign the fields directly. Unpacked strings therefore bypass the
            // CheckString calls in the ErrorInfo and ErrorPathinfo setters.
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
            // Both lists are filled in place: the existing list objects are passed to
            // UnpackBizObjectList rather than replaced. References taken from the getters
            // therefore refer to the same objects before and after unpacking.
            UnpackBizObjectList(unpack.GetRaw("jy_oexchangebiz_entrustdetail"), _jy_oexchangebiz_entrustdetail);
            UnpackBizObjectList(unpack.GetRaw("jy_oexchangebiz_riskdetail"), _jy_oexchangebiz_riskdetail);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_期货交易_拆单单笔期货委托()
	    {
	        #region 自动产生对象初始化代码。
            // Until UnpackRow runs, the strings are empty rather than null, and _error_no keeps
            // the int default of 0.
            _error_info = "";
            _error_pathinfo = "";
            _jy_oexchangebiz_entrustdetail = new List<jy_oexchangebizfuturesentrustdetail>();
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
                // CheckString receives the value by reference, together with the field name and a
                // limit of 1024. Whatever it leaves in value is what gets stored.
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
                // Same pattern as ErrorInfo, but with a limit of 4000 for the path text.
                CheckString(ref value, "error_pathinfo", 4000);
                _error_pathinfo = value;
            }
        }

        public List<jy_oexchangebizfuturesentrustdetail> JyOexchangebizEntrustdetail
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _jy_oexchangebiz_entrustdetail; }
        }

        public List<jy_oexchangebizriskdetail> JyOexchangebizRiskdetail
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _jy_oexchangebiz_riskdetail; }
        }
    }
    #endregion
}
