/*
 * Output parameters of LS_期货策略投资建议_投资建议撤销. UnpackRow reads an error number, error text, error path
 * and one raw table of jy_oadvise_errorinfo rows from the received record. They go into fields the
 * constructor has already prepared.
 */
using System;
using System.Collections.Generic;

using HSUCF.Communication;
using O.Common.GlobalContext;
using O.Common.LogicService;
using O.Common.T2;


namespace O.Common.LogicServiceDE
{
    /// <summary>
    /// 逻辑服务LS_期货策略投资建议_投资建议撤销的输出参数类。
    /// 功能描述：期货需方撤销投资建议全部内容，并将第三方自动化生成或人工生成的所有委托撤销。
    /// 创建时间：2013-10-22。
    /// </summary>
    public class LSOUTPUT_期货策略投资建议_投资建议撤销 : LSParamBase
    {
        // 错误码。
        private Int32 _error_no = 0;	// 可直接赋值0。
        public Int32 ErrorNo
        {
            get
            {
                return _error_no;
            }
            set
            {
                _error_no = value;
            }
        }

        // 错误信息。
        private String _error_info = "";	// 可直接赋值null或者空字符串""。
        public String ErrorInfo
        {
            get
            {
                return _error_info;
            }
            set
            {
                // The stored text is whatever CheckString leaves in value after being given the
                // field name and 1024.
                CheckString(ref value, "error_info", 1024);
                _error_info = value;
            }
        }

        // 错误路径信息。
        private String _error_pathinfo = "";	// 可直接赋值null或者空字符串""。
        public String ErrorPathinfo
        {
            get
            {
                return _error_pathinfo;
            }
            set
            {
                // Same pattern, with 4000 for the path text.
                CheckString(ref value, "error_pathinfo", 4000);
                _error_pathinfo = value;
            }
        }

        // 交易建议撤销返回表。
        private readonly List<jy_oadvise_errorinfo> _jy_odetail_errorinfo = null;
        /// <summary>
        /// Created once in the constructor and filled in place by UnpackRow. The raw field it reads
        /// from is named jy_odetail_errorinfo.
        /// </summary>
        public List<jy_oadvise_errorinfo> JyOdetailErrorinfo
        {
            get
            {
                return _jy_odetail_errorinfo;
            }
        }


        /// <summary>
        /// 第1种数据集解包函数：从数据集中解出本包结构的数据。
        /// </summary>
        /// <param name="unpack">数据集API接口。</param>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // The fields are assigned directly, bypassing the setters and their CheckString calls.
            this._error_no = unpack.GetInt("error_no");
            this._error_info = unpack.GetStr("error_info");
            this._error_pathinfo = unpack.GetStr("error_pathinfo");
            // UnpackBizObjectList is given the existing list, so it needs the constructor to have
            // created it first.
            UnpackBizObjectList<jy_oadvise_errorinfo>(unpack.GetRaw("jy_odetail_errorinfo"), _jy_odetail_errorinfo);
        }

        /// <summary>
        /// 类构造函数。
        /// </summary>
        public LSOUTPUT_期货策略投资建议_投资建议撤销()
        {
            // Sets the strings to empty and creates the readonly list, so a reader gets empty
            // values rather than null before unpacking.
            _error_info = "";
            _error_pathinfo = "";
            _jy_odetail_errorinfo = new List<jy_oadvise_errorinfo>();
        }
    }
}
