/*
 * Result set for the 【期货标准组合单委托】 call: UnpackRow reads an error number, an error message, a path
 * message and two raw columns from one unpacker row, one with combination entrust details and one
 * with risk-warning records. Both lists are readonly and created in the constructor, so decoding
 * fills those instances, and getter-only properties expose them to callers. The string properties
 * apply CheckString on set, but UnpackRow bypasses them.
 */
using System;
using System.Runtime;
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;


//----------------------------------------------------------------------------------//
// 作用：接口-【期货标准组合单委托】的结果集类文件。                                      //
// 功能：提供接口【期货标准组合单委托】的结果集数据的解包方法和常用成员属性。            //
//----------------------------------------------------------------------------------//

namespace O.Common.LogicServiceDE {
    /// <summary>
    /// 接口-【期货标准组合单委托】的结果集类型
    /// </summary>
    public class LSOUTPUT_期货交易_期货标准组合单委托 : LSParamBase
    {
        //---声明成员变量----------------------------------------------//
        private int _error_no;	/* 错误号 */
        /// <summary>
        /// The 1024-character bound applies through the ErrorInfo setter only.
        /// </summary>
        private string _error_info;	/* 错误信息 */
        private string _error_pathinfo;	/* 路径信息 */
        private readonly List<jy_oexchangebizcombientrustdetail> _jy_oexchangebiz_entrustdetail;	/* 组合委托返回结果集 */
        /// <summary>
        /// This uses the same record type as the risk list in the 【期货撤补委托】 result set, filled from
        /// a column of the same name.
        /// </summary>
        private readonly List<jy_oexchangebizriskdetail> _jy_oexchangebiz_riskdetail;	/* 组合委托风险警示返回 */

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
            // The value goes to CheckString by ref with its column name and 1024, so it may be
            // changed before it is stored.
            set { this.CheckString(ref value, "error_info", 1024);_error_info = value; }
        }
        
        /// <summary>
        /// 路径信息
        /// <para>Char 4000</para>
        /// </summary>
        public string ErrorPathinfo
        {
            get { return _error_pathinfo; }	
            // The path text gets the same treatment with a 4000-character limit.
            set { this.CheckString(ref value, "error_pathinfo", 4000);_error_pathinfo = value; }
        }
        
        /// <summary>
        /// 组合委托返回结果集
        /// </summary>
        public List<jy_oexchangebizcombientrustdetail> JyOexchangebizEntrustdetail
        {
            // This is the list UnpackRow fills with combination details; it is never replaced.
            get { return _jy_oexchangebiz_entrustdetail; }
        }
        
        /// <summary>
        /// 组合委托风险警示返回
        /// </summary>
        public List<jy_oexchangebizriskdetail> JyOexchangebizRiskdetail
        {
            // This is the list UnpackRow fills with risk-warning rows; it is never replaced
            // either.
            get { return _jy_oexchangebiz_riskdetail; }
        }

        //---Sealed-------------------------------------------------//
        /// <summary>
        /// 解包行记录
        /// </summary>
        /// <param name="unpack">解包对象</param>
        public override void UnpackRow(IT2UnPacker unpack) {
            // Each column is read by name from the unpacker's current row.
            _error_no = unpack.GetInt("error_no");
            // The field is written directly, so the setter's length check is not applied here.
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
            // Each raw column is decoded into its matching list; the field name strings must match
            // the column names sent back.
            base.UnpackBizObjectList<jy_oexchangebizcombientrustdetail>(unpack.GetRaw("jy_oexchangebiz_entrustdetail"), _jy_oexchangebiz_entrustdetail);
            base.UnpackBizObjectList<jy_oexchangebizriskdetail>(unpack.GetRaw("jy_oexchangebiz_riskdetail"), _jy_oexchangebiz_riskdetail);
            return;
        }

        //---构造函数-----------------------------------------------//
        /// <summary>
        /// 构造结果集
        /// </summary>
        public LSOUTPUT_期货交易_期货标准组合单委托()
        {
            // The error number is left at 0, and the strings start empty so they are never null
            // before unpacking.
            _error_info = "";	/* 错误信息 */
            _error_pathinfo = "";	/* 路径信息 */
            _jy_oexchangebiz_entrustdetail = new List<jy_oexchangebizcombientrustdetail>();	/* 组合委托返回结果集 */
            _jy_oexchangebiz_riskdetail = new List<jy_oexchangebizriskdetail>();	/* 组合委托风险警示返回 */
        }
    }
}
