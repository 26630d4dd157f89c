/*
 * Holds the request rows for a stop-loss and take-profit scheme change and packs them as one raw
 * T2 field. PackRowHeader names that field, and PackRow fills it with the whole list serialized by
 * PackBizObjectList.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;
using O.Common.GlobalContext;
namespace O.Common.LogicServiceDE
{    
    ///<summary>
    ///期货策略投资建议_止盈止损单期货埋单方案修改入参
    ///</summary>
    public class LSINPUT_期货策略投资建议_止盈止损单期货埋单方案修改 : LSParamBase
    {
        ///<summary>
        ///jy_ostoporder_schema_update表
        ///</summary>
        private readonly List<jy_ostoporder_schema_update> _jy_ostoporder_schema_update;
        /// <summary>
        /// The list cannot be replaced because there is no setter and the field is readonly, so
        /// callers add rows to it.
        /// </summary>
        public List<jy_ostoporder_schema_update> JyOstoporderSchemaUpdate{ get{ return _jy_ostoporder_schema_update;} } 
 
        ///<summary>
        ///打包行头
        ///</summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            // The field name is the table name, and the size argument is passed unchanged.
            pack.AddFieldRaw("jy_ostoporder_schema_update", 16000000);    //jy_ostoporder_schema_update表
        }

        ///<summary>
        ///打包行
        ///</summary>
        public override void PackRow(IT2Packer pack)
        {
            // All rows collapse into a single packed value, and an empty list is packed the same
            // way.
            pack.AddValue(PackBizObjectList<jy_ostoporder_schema_update>(_jy_ostoporder_schema_update));              //jy_ostoporder_schema_update表
        }
        
        ///<summary>
        ///LSINPUT_期货策略投资建议_止盈止损单期货埋单方案修改构造函数
        ///</summary>
        public LSINPUT_期货策略投资建议_止盈止损单期货埋单方案修改()
        {
            // Creating the list here keeps the property and PackRow from ever seeing null.
            _jy_ostoporder_schema_update = new List<jy_ostoporder_schema_update>();
        }
    }}
