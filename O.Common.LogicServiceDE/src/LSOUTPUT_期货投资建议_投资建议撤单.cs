/*
 * Reads one service reply from an IT2UnPacker: UnpackRow takes the error number, error text and
 * path-info string, then unpacks two raw fields into two readonly lists built in the constructor.
 * Callers get the rows through getter-only properties backed by those same lists. The string
 * setters pass values through CheckString, whereas UnpackRow assigns the fields directly.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;
namespace O.Common.LogicServiceDE
{
    public class LSOUTPUT_期货投资建议_投资建议撤单 : LSParamBase
    {
        #region 输出参数属性

        /// <summary>
        /// 错误号
        /// </summary>
        private int _error_no;
        /// <summary>
        /// 错误信息
        /// </summary>
        private string _error_info;
        /// <summary>
        /// 功能流程信息
        /// </summary>
        private string _error_pathinfo;
        /// <summary>
        /// Both lists are set once in the constructor, so they are never null and never swapped
        /// out.
        /// </summary>
        private readonly List<jy_oadvisegbiz_advisecanceldetail> _jy_oadvisegbiz_advisecanceldetail;
        private readonly List<jy_oexchangebiz_advisecancelout> _jy_oexchangebiz_advisecancelout;

        /// <summary>
        /// 错误号
        /// </summary>
        public int ErrorNo
        {
            get { return _error_no; }
            set { _error_no = value; }
        }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorInfo
        {
            get { return _error_info; }
            set
            {
                // value is passed by ref with the limit 1024; the value CheckString leaves is what
                // is stored.
                CheckString(ref value, T2Const.fld_error_info, 1024);
                _error_info = value;
            }
        }
        /// <summary>
        /// 功能流程信息
        /// </summary>
        public string ErrorPathinfo
        {
            get { return _error_pathinfo; }
            set
            {
                // Same as ErrorInfo, limit 4000.
                CheckString(ref value, T2Const.fld_error_pathinfo, 4000);
                _error_pathinfo = value;
            }
        }
        public List<jy_oadvisegbiz_advisecanceldetail> JyOadvisegbizAdvisecanceldetail
        {
            get { return _jy_oadvisegbiz_advisecanceldetail; }
        }
        public List<jy_oexchangebiz_advisecancelout> JyOexchangebizAdvisecancelout
        {
            get { return _jy_oexchangebiz_advisecancelout; }
        }
        #endregion

        #region 解包
        public override void UnpackRow(IT2UnPacker unpack)
        {

            _error_no = unpack.GetInt(Error_bases.fld_error_no);
            // Field writes bypass the setters, so the 1024 and 4000 CheckString limits are not
            // applied to unpacked text.
            _error_info = unpack.GetStr(T2Const.fld_error_info);
            _error_pathinfo = unpack.GetStr(T2Const.fld_error_pathinfo);
            // Each raw field fills the list of its matching row type, named by the generic
            // argument.
            UnpackBizObjectList<jy_oadvisegbiz_advisecanceldetail>(unpack.GetRaw(AFldBase.fld_jy_oadvisegbiz_advisecanceldetail), _jy_oadvisegbiz_advisecanceldetail);
            UnpackBizObjectList<jy_oexchangebiz_advisecancelout>(unpack.GetRaw(AFldBase.fld_jy_oexchangebiz_advisecancelout), _jy_oexchangebiz_advisecancelout);

        }
        #endregion

        public LSOUTPUT_期货投资建议_投资建议撤单()
        {
            // Empty strings, not null, before any reply is unpacked.
            this._error_info = "";
            this._error_pathinfo = "";
            _jy_oadvisegbiz_advisecanceldetail = new List<jy_oadvisegbiz_advisecanceldetail>();
            _jy_oexchangebiz_advisecancelout = new List<jy_oexchangebiz_advisecancelout>();
        }

    }
}
