/*
 * Input set for the 【本地互换单期货埋单方案修改】 call: it has exactly one column, a list of scheme-update
 * records packed as raw data. Callers fill the list through its property, and then PackRowHeader
 * declares the column and PackRow writes the list into it.
 */
using System.Runtime;
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;


//----------------------------------------------------------------------------------//
// 作用：接口-【本地互换单期货埋单方案修改】的参数集类文件。                                      //
// 功能：提供接口【本地互换单期货埋单方案修改】的参数集数据的打包方法和常用成员属性。            //
//----------------------------------------------------------------------------------//

namespace O.Common.LogicServiceDE {
    /// <summary>
    /// 输入集类
    /// </summary>
    public class LSINPUT_期货交易_本地互换单期货埋单方案修改 : LSParamBase {
        //---声明成员变量-------------------------//
        private readonly List<jy_ofutures_adv_scheme_update_exchange> _jy_ofutures_adv_scheme_update_exchange;	/* 互换单期货修改埋单方案 */

        /// <summary>
        /// 互换单期货修改埋单方案
        /// </summary>
        public List<jy_ofutures_adv_scheme_update_exchange> JyOfuturesAdvSchemeUpdateExchange
        {
            // This is read-only access to a readonly list, so the records to send are added to
            // this instance, which starts empty.
            get { return _jy_ofutures_adv_scheme_update_exchange; }
        }
        
        //---Sealed-----------------------------//
        /// <summary>
        /// 打包行头记录
        /// </summary>
        /// <param name="pack">打包对象</param>
        public override void PackRowHeader(IT2Packer pack) {
            // This is the single raw column; PackRow must add exactly one value to match it.
            pack.AddFieldRaw("jy_ofutures_adv_scheme_update_exchange", 16000000);
            return;
        }
        /// <summary>
        /// 打包行记录
        /// </summary>
        /// <param name="pack">打包对象</param>
        public override void PackRow(IT2Packer pack) {
            // The whole list becomes one value through PackBizObjectList, so however many records
            // it holds, they occupy this one column of one row.
            pack.AddValue(base.PackBizObjectList<jy_ofutures_adv_scheme_update_exchange>(_jy_ofutures_adv_scheme_update_exchange));
            return;
        }
        
        //---构造函数---------------------------//
        /// <summary>
        /// 构造参数集
        /// </summary>
        public LSINPUT_期货交易_本地互换单期货埋单方案修改()
        {
            // Created here so the property never returns null, even if nothing is added before
            // packing.
            _jy_ofutures_adv_scheme_update_exchange = new List<jy_ofutures_adv_scheme_update_exchange>();	/* 互换单期货修改埋单方案 */
        }
    }
}
