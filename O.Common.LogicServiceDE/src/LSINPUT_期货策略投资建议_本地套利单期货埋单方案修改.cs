/*
 * Holds the request rows for a scheme change and writes them into a T2 packer as one raw field.
 * Callers fill the list through the read-only property. PackRowHeader names the single field, and
 * PackRow supplies its one value, the whole list serialized by PackBizObjectList.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;
using O.Common.GlobalContext;
namespace O.Common.LogicServiceDE
{    
    ///<summary>
    ///期货策略投资建议_本地套利单期货埋单方案修改入参
    ///</summary>
    public class LSINPUT_期货策略投资建议_本地套利单期货埋单方案修改 : LSParamBase
    {
        ///<summary>
        ///jy_ofutures_adv_scheme_update_arbitrage表
        ///</summary>
        private readonly List<jy_ofutures_adv_scheme_update_arbitrage> _jy_ofutures_adv_scheme_update_arbitrage;
        /// <summary>
        /// There is no setter and the field is readonly, so callers add rows to this list instead
        /// of replacing it.
        /// </summary>
        public List<jy_ofutures_adv_scheme_update_arbitrage> JyOfuturesAdvSchemeUpdateArbitrage{ get{ return _jy_ofutures_adv_scheme_update_arbitrage;} } 
 
        ///<summary>
        ///打包行头
        ///</summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            // The field name repeats the table name, and the size argument is passed through
            // unchanged.
            pack.AddFieldRaw("jy_ofutures_adv_scheme_update_arbitrage", 16000000);    //jy_ofutures_adv_scheme_update_arbitrage表
        }

        ///<summary>
        ///打包行
        ///</summary>
        public override void PackRow(IT2Packer pack)
        {
            // Every row in the list goes into this one value, so the packed row carries a single
            // field however many items were added. An empty list is still packed.
            pack.AddValue(PackBizObjectList<jy_ofutures_adv_scheme_update_arbitrage>(_jy_ofutures_adv_scheme_update_arbitrage));              //jy_ofutures_adv_scheme_update_arbitrage表
        }
        
        ///<summary>
        ///LSINPUT_期货策略投资建议_本地套利单期货埋单方案修改构造函数
        ///</summary>
        public LSINPUT_期货策略投资建议_本地套利单期货埋单方案修改()
        {
            // Because the list is created here, the property never returns null and PackRow always
            // has a list to serialize.
            _jy_ofutures_adv_scheme_update_arbitrage = new List<jy_ofutures_adv_scheme_update_arbitrage>();
        }
    }}
