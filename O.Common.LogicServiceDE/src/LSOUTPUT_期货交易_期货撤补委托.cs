/*
 * Result set for the 【期货撤补委托】 call: UnpackRow pulls an error number, two error strings and two raw
 * columns from one unpacker row, one with the revise results and one with risk-warning details.
 * The two lists are readonly and created in the constructor, so UnpackBizObjectList writes into
 * those instances and callers read them through getter-only properties. The string setters bound
 * their values through CheckString, while UnpackRow assigns fields directly.
 */
using System;
using System.Runtime;
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;


//----------------------------------------------------------------------------------//
// 作用：接口-【期货撤补委托】的结果集类文件。                                      //
// 功能：提供接口【期货撤补委托】的结果集数据的解包方法和常用成员属性。            //
//----------------------------------------------------------------------------------//

namespace O.Common.LogicServiceDE {
    /// <summary>
    /// 接口-【期货撤补委托】的结果集类型
    /// </summary>
    public class LSOUTPUT_期货交易_期货撤补委托 : LSParamBase
    {
        //---声明成员变量----------------------------------------------//
        private int _error_no;	/* 错误号 */
        /// <summary>
        /// This is bounded to 1024 characters only when assigned through ErrorInfo.
        /// </summary>
        private string _error_info;	/* 错误信息 */
        private string _error_pathinfo;	/* 路径信息 */
        private readonly List<jy_oexchangebizrefutentrustreturn> _jy_oexchangebiz_reentrust_return;	/* 撤补委托返回结果集 */
        /// <summary>
        /// This is a second returned table kept apart from the revise results, filled from its own
        /// raw column.
        /// </summary>
        private readonly List<jy_oexchangebizriskdetail> _jy_oexchangebiz_riskdetail;	/* 风险警示详细 */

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
            // CheckString receives the value by ref with the column name and limit, so the stored
            // text may differ from what was passed in.
            set { this.CheckString(ref value, "error_info", 1024);_error_info = value; }
        }
        
        /// <summary>
        /// 路径信息
        /// <para>Char 4000</para>
        /// </summary>
        public string ErrorPathinfo
        {
            get { return _error_pathinfo; }	
            // This follows the same pattern with a 4000-character limit for the path text.
            set { this.CheckString(ref value, "error_pathinfo", 4000);_error_pathinfo = value; }
        }
        
        /// <summary>
        /// 撤补委托返回结果集
        /// </summary>
        public List<jy_oexchangebizrefutentrustreturn> JyOexchangebizReentrustReturn
        {
            // Getter only; the returned list is the one UnpackRow fills.
            get { return _jy_oexchangebiz_reentrust_return; }
        }
        
        /// <summary>
        /// 风险警示详细
        /// </summary>
        public List<jy_oexchangebizriskdetail> JyOexchangebizRiskdetail
        {
            // Getter only; it shares the readonly-instance rule of the result list above.
            get { return _jy_oexchangebiz_riskdetail; }
        }

        //---Sealed-------------------------------------------------//
        /// <summary>
        /// 解包行记录
        /// </summary>
        /// <param name="unpack">解包对象</param>
        public override void UnpackRow(IT2UnPacker unpack) {
            // Values are looked up by column name, so each read stands on its own.
            _error_no = unpack.GetInt("error_no");
            // This assigns the field directly and skips the setter's CheckString call.
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
            // Each raw column goes to its own list; swapping the column names would put revise
            // results and risk details into the wrong lists.
            base.UnpackBizObjectList<jy_oexchangebizrefutentrustreturn>(unpack.GetRaw("jy_oexchangebiz_reentrust_return"), _jy_oexchangebiz_reentrust_return);
            base.UnpackBizObjectList<jy_oexchangebizriskdetail>(unpack.GetRaw("jy_oexchangebiz_riskdetail"), _jy_oexchangebiz_riskdetail);
            return;
        }

        //---构造函数-----------------------------------------------//
        /// <summary>
        /// 构造结果集
        /// </summary>
        public LSOUTPUT_期货交易_期货撤补委托()
        {
            // The error number is not set and stays 0; both strings begin empty instead of null.
            _error_info = "";	/* 错误信息 */
            _error_pathinfo = "";	/* 路径信息 */
            _jy_oexchangebiz_reentrust_return = new List<jy_oexchangebizrefutentrustreturn>();	/* 撤补委托返回结果集 */
            _jy_oexchangebiz_riskdetail = new List<jy_oexchangebizriskdetail>();	/* 风险警示详细 */
        }
    }
}
