/*
 * Holds one reply row of service 1401420, which can return zero or more rows. UnpackRow reads the
 * error number, error text and path text. It then reads three raw fields in turn and hands each to
 * UnpackBizObjectList, which fills the matching owned list: advise details, entrust details and
 * risk details. The three lists are readonly and created in the constructor, so none is null after
 * construction.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;

using O.Common.T2;
namespace O.Common.LogicServiceDE
{
    public class LSOUTPUT_期货投资建议_组合单委托投资建议 : LSParamBase
    {
        #region 私有字段
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;
        private readonly List<jy_oadvisegbiz_advisedetail> _jy_oadvisegbiz_advisedetail;
        private readonly List<jy_oexchangebiz_entrustdetail> _jy_oexchangebiz_entrustdetail;
        private readonly List<jy_oexchangebizriskdetail> _jy_oexchangebiz_riskdetail;
        #endregion

        #region 公有属性
        public int ErrorNo
        {
            get { return _error_no; }
            set { _error_no = value; }
        }
        public string ErrorInfo
        {
            get { return _error_info; }
            set
            {
                // The setter checks the value against ERR_INFO with a limit of 1024, and the
                // ErrorPathinfo setter checks against PATH_INFO with a limit of 4000. UnpackRow
                // assigns both fields directly, so text read from the reply skips these checks.
                this.CheckString(ref value, "ERR_INFO", 1024);
                _error_info = value;
            }
        }
        public string ErrorPathinfo
        {
            get { return _error_pathinfo; }
            set
            {
                this.CheckString(ref value, "PATH_INFO", 4000);
                _error_pathinfo = value;
            }
        }
        public List<jy_oadvisegbiz_advisedetail> JyOadvisegbizAdvisedetail
        { get { return _jy_oadvisegbiz_advisedetail; } }
        public List<jy_oexchangebiz_entrustdetail> JyOexchangebizEntrustdetail
        { get { return _jy_oexchangebiz_entrustdetail; } }
        public List<jy_oexchangebizriskdetail> JyOexchangebizRiskdetail
        { get { return _jy_oexchangebiz_riskdetail; } }
        #endregion

        #region 接口方法
        /// <summary>
        /// Each list is filled from its own raw field name. A change to one wire name affects only
        /// that list.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt("ERRO_NO");
            _error_info = unpack.GetStr("ERR_INFO");
            _error_pathinfo = unpack.GetStr("PATH_INFO");
            // The lists are not cleared first, so calling UnpackRow twice on one instance leaves
            // whatever UnpackBizObjectList does with existing items.
            base.UnpackBizObjectList(unpack.GetRaw("JY_OADVISEGBIZ_ADVISEDETAIL"), _jy_oadvisegbiz_advisedetail);
            base.UnpackBizObjectList(unpack.GetRaw("JY_OEXCHANGEBIZ_ENTRUSTDETAIL"), _jy_oexchangebiz_entrustdetail);
            base.UnpackBizObjectList(unpack.GetRaw("JY_OEXCHANGEBIZ_RISKDETAIL"), _jy_oexchangebiz_riskdetail);
        }
        #endregion

        #region 构造函数
        public LSOUTPUT_期货投资建议_组合单委托投资建议()
        {
            // Empty strings rather than null, so error text can be read even before any row is
            // unpacked.
            _error_info = "";
            _error_pathinfo = "";
            _jy_oadvisegbiz_advisedetail = new List<jy_oadvisegbiz_advisedetail>();
            _jy_oexchangebiz_entrustdetail = new List<jy_oexchangebiz_entrustdetail>();
            _jy_oexchangebiz_riskdetail = new List<jy_oexchangebizriskdetail>();
        }
        #endregion
    }
}
