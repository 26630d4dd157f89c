/*
 * Input set for the 【本地套利单期货埋单方案修改】 call: its one raw column carries a list of arbitrage
 * scheme-update records. Callers append records through the property, PackRowHeader declares the
 * column, and PackRow writes the list as that column's single value.
 */
using System.Runtime;
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;


//----------------------------------------------------------------------------------//
// 作用：接口-【本地套利单期货埋单方案修改】的参数集类文件。                                      //
// 功能：提供接口【本地套利单期货埋单方案修改】的参数集数据的打包方法和常用成员属性。            //
//----------------------------------------------------------------------------------//

namespace O.Common.LogicServiceDE {
    /// <summary>
    /// 输入集类
    /// </summary>
    public class LSINPUT_期货交易_本地套利单期货埋单方案修改 : LSParamBase {
        //---声明成员变量-------------------------//
        private readonly List<jy_ofutures_adv_scheme_update_arbitrage> _jy_ofutures_adv_scheme_update_arbitrage;	/* 期货套利单修改埋单方案 */

        /// <summary>
        /// 期货套利单修改埋单方案
        /// </summary>
        public List<jy_ofutures_adv_scheme_update_arbitrage> JyOfuturesAdvSchemeUpdateArbitrage
        {
            // The field is readonly and there is no setter, so records are added to the list
            // returned here; it is empty until then.
            get { return _jy_ofutures_adv_scheme_update_arbitrage; }
        }
        
        //---Sealed-----------------------------//
        /// <summary>
        /// 打包行头记录
        /// </summary>
        /// <param name="pack">打包对象</param>
        public override void PackRowHeader(IT2Packer pack) {
            // This single raw column is the only field in the row, so PackRow adds exactly one
            // value.
            pack.AddFieldRaw("jy_ofutures_adv_scheme_update_arbitrage", 16000000);
            return;
        }
        /// <summary>
        /// 打包行记录
        /// </summary>
        /// <param name="pack">打包对象</param>
        public override void PackRow(IT2Packer pack) {
            // PackBizObjectList turns the entire list into one value, so all records share this
            // one column of one row.
            pack.AddValue(base.PackBizObjectList<jy_ofutures_adv_scheme_update_arbitrage>(_jy_ofutures_adv_scheme_update_arbitrage));
            return;
        }
        
        //---构造函数---------------------------//
        /// <summary>
        /// 构造参数集
        /// </summary>
        public LSINPUT_期货交易_本地套利单期货埋单方案修改()
        {
            // Built in the constructor so the property is non-null from the start.
            _jy_ofutures_adv_scheme_update_arbitrage = new List<jy_ofutures_adv_scheme_update_arbitrage>();	/* 期货套利单修改埋单方案 */
        }
    }
}
