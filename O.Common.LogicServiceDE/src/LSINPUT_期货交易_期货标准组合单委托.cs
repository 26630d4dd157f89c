/*
 * Input set for the 【期货标准组合单委托】 call: it carries a list of combination entrust relation records
 * and one risk-warning flag and turns them into a single packer row. PackRowHeader declares a raw
 * column and a char column, and PackRow must then add the values in that same order.
 */
using System.Runtime;
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;


//----------------------------------------------------------------------------------//
// 作用：接口-【期货标准组合单委托】的参数集类文件。                                      //
// 功能：提供接口【期货标准组合单委托】的参数集数据的打包方法和常用成员属性。            //
//----------------------------------------------------------------------------------//

namespace O.Common.LogicServiceDE {
    /// <summary>
    /// 输入集类
    /// </summary>
    public class LSINPUT_期货交易_期货标准组合单委托 : LSParamBase {
        //---声明成员变量-------------------------//
        private readonly List<jy_oexchangebizcfuturesarbientrusts> _jy_oexchangebiz_cfut_arbi_entrusts;	/* 组合委托关系结构_标准 */
        private char _risk_warning_interactive;	/* 风险警示是否交互 */

        /// <summary>
        /// 组合委托关系结构_标准
        /// </summary>
        public List<jy_oexchangebizcfuturesarbientrusts> JyOexchangebizCfutArbiEntrusts
        {
            // The getter hands out the readonly list itself, so combination records are appended
            // to it in place; it is never replaced and starts empty.
            get { return _jy_oexchangebiz_cfut_arbi_entrusts; }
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
            // The list column is raw, matching PackRow, which passes it the output of
            // PackBizObjectList for every record in the list at once.
            pack.AddFieldRaw("jy_oexchangebiz_cfut_arbi_entrusts", 16000000);
            pack.AddFieldChar("risk_warning_interactive");
            return;
        }
        /// <summary>
        /// 打包行记录
        /// </summary>
        /// <param name="pack">打包对象</param>
        public override void PackRow(IT2Packer pack) {
            // The list value comes first and the flag second, mirroring the header; each added
            // value lines up with the field declared in the same position.
            pack.AddValue(base.PackBizObjectList<jy_oexchangebizcfuturesarbientrusts>(_jy_oexchangebiz_cfut_arbi_entrusts));
            pack.AddValue(_risk_warning_interactive);
            return;
        }
        
        //---构造函数---------------------------//
        /// <summary>
        /// 构造参数集
        /// </summary>
        public LSINPUT_期货交易_期货标准组合单委托()
        {
            _jy_oexchangebiz_cfut_arbi_entrusts = new List<jy_oexchangebizcfuturesarbientrusts>();	/* 组合委托关系结构_标准 */
            // An unset flag is sent as a single space.
            _risk_warning_interactive = ' ';	/* 风险警示是否交互 */
        }
    }
}
