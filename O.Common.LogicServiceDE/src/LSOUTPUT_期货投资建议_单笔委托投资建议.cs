/*
 * Receives one service reply: UnpackRow reads an error number, an error text, a path-info string
 * and three raw lists from an IT2UnPacker. The raw lists are unpacked into the three lists made in
 * the constructor. Those lists are readonly behind getter-only properties, so callers read rows
 * from the same instances UnpackRow filled. The string setters pass values through CheckString,
 * while UnpackRow writes the fields directly.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;
namespace O.Common.LogicServiceDE
{
    public class LSOUTPUT_期货投资建议_单笔委托投资建议 : LSParamBase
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
        /// These lists are never replaced, so a reference a caller keeps is still the list that
        /// later unpacks fill.
        /// </summary>
        private readonly List<jy_oadvisegbiz_advisedetail> _jy_oadvisegbiz_advisedetail;
        private readonly List<jy_oexchangebiz_entrustdetail> _jy_oexchangebiz_entrustdetail;
        private readonly List<jy_oexchangebizriskdetail> _jy_oexchangebiz_riskdetail;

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
                // value is passed by ref with the limit 1024, so whatever CheckString leaves in it
                // is what gets stored.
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
                // Same pattern as ErrorInfo, with a limit of 4000.
                CheckString(ref value, T2Const.fld_error_pathinfo, 4000);
                _error_pathinfo = value;
            }
        }
        public List<jy_oadvisegbiz_advisedetail> JyOadvisegbizAdvisedetail
        {
            get { return _jy_oadvisegbiz_advisedetail; }
        }
        public List<jy_oexchangebiz_entrustdetail> JyOexchangebizEntrustdetail
        {
            get { return _jy_oexchangebiz_entrustdetail; }
        }
        public List<jy_oexchangebizriskdetail> JyOexchangebizRiskdetail
        {
            get { return _jy_oexchangebiz_riskdetail; }
        }
        #endregion

        #region 解包
        public override void UnpackRow(IT2UnPacker unpack)
        {

            _error_no = unpack.GetInt(Error_bases.fld_error_no);
            // Assigned to the fields, not the properties, so the CheckString limits of 1024 and
            // 4000 are not applied to unpacked text.
            _error_info = unpack.GetStr(T2Const.fld_error_info);
            _error_pathinfo = unpack.GetStr(T2Const.fld_error_pathinfo);
            // Each raw field is unpacked into the existing list; the generic argument names the
            // row type for both the field and its list.
            UnpackBizObjectList<jy_oadvisegbiz_advisedetail>(unpack.GetRaw(AFldBase.fld_jy_oadvisegbiz_advisedetail), _jy_oadvisegbiz_advisedetail);
            UnpackBizObjectList<jy_oexchangebiz_entrustdetail>(unpack.GetRaw(AFldBase.fld_jy_oexchangebiz_entrustdetail), _jy_oexchangebiz_entrustdetail);
            UnpackBizObjectList<jy_oexchangebizriskdetail>(unpack.GetRaw(AFldBase.fld_jy_oexchangebiz_riskdetail), _jy_oexchangebiz_riskdetail);

        }
        #endregion

        public LSOUTPUT_期货投资建议_单笔委托投资建议()
        {
            // Strings start empty rather than null, so they can be read before any reply is
            // unpacked; ErrorNo starts at 0.
            this._error_info = "";
            this._error_pathinfo = "";
            _jy_oadvisegbiz_advisedetail = new List<jy_oadvisegbiz_advisedetail>();
            _jy_oexchangebiz_entrustdetail = new List<jy_oexchangebiz_entrustdetail>();
            _jy_oexchangebiz_riskdetail = new List<jy_oexchangebizriskdetail>();
        }

    }
}
