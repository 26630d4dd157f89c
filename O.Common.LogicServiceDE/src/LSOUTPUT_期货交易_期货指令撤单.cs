/*
 * Result set for the 【期货指令撤单】 call: UnpackRow copies an error number, an error message, a path
 * message and a raw column of returned rows out of one unpacker row into this object. Callers then
 * read the error fields and the row list through the properties, and the list keeps the instance
 * created in the constructor.
 */
using System;
using System.Runtime;
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;


//----------------------------------------------------------------------------------//
// 作用：接口-【期货指令撤单】的结果集类文件。                                      //
// 功能：提供接口【期货指令撤单】的结果集数据的解包方法和常用成员属性。            //
//----------------------------------------------------------------------------------//

namespace O.Common.LogicServiceDE {
    /// <summary>
    /// 接口-【期货指令撤单】的结果集类型
    /// </summary>
    public class LSOUTPUT_期货交易_期货指令撤单 : LSParamBase
    {
        //---声明成员变量----------------------------------------------//
        private int _error_no;	/* 错误号 */
        /// <summary>
        /// This is limited to 1024 characters by the property setter, but only when set through the
        /// property.
        /// </summary>
        private string _error_info;	/* 错误信息 */
        private string _error_pathinfo;	/* 路径信息 */
        private readonly List<jy_oexchangebizwdinsidreturn> _jy_oexchangebiz_wd_insid_return;	/* 期货指令撤单返回结果集 */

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
            // The value is passed by ref, so CheckString can change it with the column name and
            // the 1024 limit before it is stored.
            set { this.CheckString(ref value, "error_info", 1024);_error_info = value; }
        }
        
        /// <summary>
        /// 路径信息
        /// <para>Char 4000</para>
        /// </summary>
        public string ErrorPathinfo
        {
            get { return _error_pathinfo; }	
            // This works the same way as ErrorInfo, with a 4000 limit for the path text.
            set { this.CheckString(ref value, "error_pathinfo", 4000);_error_pathinfo = value; }
        }
        
        /// <summary>
        /// 期货指令撤单返回结果集
        /// </summary>
        public List<jy_oexchangebizwdinsidreturn> JyOexchangebizWdInsidReturn
        {
            // The list is readonly, so unpacking must fill this instance; a reference taken before
            // UnpackRow is the same object afterwards.
            get { return _jy_oexchangebiz_wd_insid_return; }
        }

        //---Sealed-------------------------------------------------//
        /// <summary>
        /// 解包行记录
        /// </summary>
        /// <param name="unpack">解包对象</param>
        public override void UnpackRow(IT2UnPacker unpack) {
            // Each value is fetched by its column name, not by position.
            _error_no = unpack.GetInt("error_no");
            // These values go straight to the backing fields, so the CheckString limits in the
            // setters do not run on unpacked text.
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
            // The raw column and the existing list are passed together, because the readonly field
            // cannot be given a new list here.
            base.UnpackBizObjectList<jy_oexchangebizwdinsidreturn>(unpack.GetRaw("jy_oexchangebiz_wd_insid_return"), _jy_oexchangebiz_wd_insid_return);
            return;
        }

        //---构造函数-----------------------------------------------//
        /// <summary>
        /// 构造结果集
        /// </summary>
        public LSOUTPUT_期货交易_期货指令撤单()
        {
            // _error_no keeps its default of 0; the strings start as empty rather than null before
            // any unpack.
            _error_info = "";	/* 错误信息 */
            _error_pathinfo = "";	/* 路径信息 */
            _jy_oexchangebiz_wd_insid_return = new List<jy_oexchangebizwdinsidreturn>();	/* 期货指令撤单返回结果集 */
        }
    }
}
