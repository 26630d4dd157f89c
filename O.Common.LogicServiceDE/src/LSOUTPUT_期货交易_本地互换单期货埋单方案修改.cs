/*
 * Result set for the 【本地互换单期货埋单方案修改】 call: UnpackRow reads an error number, an error message, a
 * path message and one raw column of per-record error details from a single unpacker row. The
 * detail list is readonly and created up front, so decoding fills that instance and callers read
 * it through a getter-only property.
 */
using System;
using System.Runtime;
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;


//----------------------------------------------------------------------------------//
// 作用：接口-【本地互换单期货埋单方案修改】的结果集类文件。                                      //
// 功能：提供接口【本地互换单期货埋单方案修改】的结果集数据的解包方法和常用成员属性。            //
//----------------------------------------------------------------------------------//

namespace O.Common.LogicServiceDE {
    /// <summary>
    /// 接口-【本地互换单期货埋单方案修改】的结果集类型
    /// </summary>
    public class LSOUTPUT_期货交易_本地互换单期货埋单方案修改 : LSParamBase
    {
        //---声明成员变量----------------------------------------------//
        private int _error_no;	/* 错误号 */
        private string _error_info;	/* 错误信息 */
        private string _error_pathinfo;	/* 路径信息 */
        /// <summary>
        /// The detail rows live in a list separate from the single error message string, although
        /// both carry the same label.
        /// </summary>
        private readonly List<jy_odetail_errorinfo> _jy_odetail_errorinfo;	/* 错误信息 */

        //---成员属性过滤器-------------------------------------------//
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
        /// <para>Char 1024</para>
        /// </summary>
        public string ErrorInfo
        {
            get { return _error_info; }	
            // The setter passes the value by ref to CheckString with a 1024 limit, so the stored
            // string may be altered.
            set { this.CheckString(ref value, "error_info", 1024);_error_info = value; }
        }
        
        /// <summary>
        /// 路径信息
        /// <para>Char 4000</para>
        /// </summary>
        public string ErrorPathinfo
        {
            get { return _error_pathinfo; }	
            // This is the same pattern with a 4000-character limit.
            set { this.CheckString(ref value, "error_pathinfo", 4000);_error_pathinfo = value; }
        }
        
        /// <summary>
        /// 错误信息
        /// </summary>
        public List<jy_odetail_errorinfo> JyOdetailErrorinfo
        {
            // Getter only; this is the instance UnpackRow fills.
            get { return _jy_odetail_errorinfo; }
        }

        //---Sealed-------------------------------------------------//
        /// <summary>
        /// 解包行记录
        /// </summary>
        /// <param name="unpack">解包对象</param>
        public override void UnpackRow(IT2UnPacker unpack) {
            // Values are fetched by column name.
            _error_no = unpack.GetInt("error_no");
            // These direct field writes skip the CheckString limits that the setters apply.
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
            // The raw column and the existing readonly list are handed over together, because the
            // list cannot be replaced.
            base.UnpackBizObjectList<jy_odetail_errorinfo>(unpack.GetRaw("jy_odetail_errorinfo"), _jy_odetail_errorinfo);
            return;
        }

        //---构造函数-----------------------------------------------//
        /// <summary>
        /// 构造结果集
        /// </summary>
        public LSOUTPUT_期货交易_本地互换单期货埋单方案修改()
        {
            // ErrorNo stays at 0; the strings are made empty rather than null.
            _error_info = "";	/* 错误信息 */
            _error_pathinfo = "";	/* 路径信息 */
            _jy_odetail_errorinfo = new List<jy_odetail_errorinfo>();	/* 错误信息 */
        }
    }
}
