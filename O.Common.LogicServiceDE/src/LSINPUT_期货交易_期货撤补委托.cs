/*
 * Input set for the 【期货撤补委托】 call: it holds a list of revise records and a single risk-warning
 * flag and writes them as one packer row. PackRowHeader declares the two columns and PackRow
 * supplies their values, so both methods must name the fields in the same order.
 */
using System.Runtime;
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;


//----------------------------------------------------------------------------------//
// 作用：接口-【期货撤补委托】的参数集类文件。                                      //
// 功能：提供接口【期货撤补委托】的参数集数据的打包方法和常用成员属性。            //
//----------------------------------------------------------------------------------//

namespace O.Common.LogicServiceDE {
    /// <summary>
    /// 输入集类
    /// </summary>
    public class LSINPUT_期货交易_期货撤补委托 : LSParamBase {
        //---声明成员变量-------------------------//
        private readonly List<jy_oexchangebizrevisefutentrust> _jy_oexchangebiz_revise_entrust;	/* 期货委托撤补信息_查询字段（转为table存储过程传输时已放入结构体） */
        private char _risk_warning_interactive;	/* 风险警示是否交互 */

        /// <summary>
        /// 期货委托撤补信息_查询字段（转为table存储过程传输时已放入结构体）
        /// </summary>
        public List<jy_oexchangebizrevisefutentrust> JyOexchangebizReviseEntrust
        {
            // There is no setter and the field is readonly, so callers add revise records to this
            // same list instance, which starts empty, before packing.
            get { return _jy_oexchangebiz_revise_entrust; }
        }
        
        /// <summary>
        /// 风险警示是否交互
        /// </summary>
        public char RiskWarningInteractive
        {
            get { return _risk_warning_interactive; }	
            set { _risk_warning_interactive = value; }
        }
        
        //---Sealed-----------------------------//
        /// <summary>
        /// 打包行头记录
        /// </summary>
        /// <param name="pack">打包对象</param>
        public override void PackRowHeader(IT2Packer pack) {
            // This is declared as a raw column because PackRow fills it with whatever
            // PackBizObjectList builds from the whole list, not with one scalar value.
            pack.AddFieldRaw("jy_oexchangebiz_revise_entrust", 16000000);
            pack.AddFieldChar("risk_warning_interactive");
            return;
        }
        /// <summary>
        /// 打包行记录
        /// </summary>
        /// <param name="pack">打包对象</param>
        public override void PackRow(IT2Packer pack) {
            // Values are added in header order, list first and then the flag; swapping these two
            // lines would put each value under the other column's name.
            pack.AddValue(base.PackBizObjectList<jy_oexchangebizrevisefutentrust>(_jy_oexchangebiz_revise_entrust));
            pack.AddValue(_risk_warning_interactive);
            return;
        }
        
        //---构造函数---------------------------//
        /// <summary>
        /// 构造参数集
        /// </summary>
        public LSINPUT_期货交易_期货撤补委托()
        {
            _jy_oexchangebiz_revise_entrust = new List<jy_oexchangebizrevisefutentrust>();	/* 期货委托撤补信息_查询字段（转为table存储过程传输时已放入结构体） */
            // If the caller never sets the flag, a single space character is packed for it.
            _risk_warning_interactive = ' ';	/* 风险警示是否交互 */
        }
    }
}
