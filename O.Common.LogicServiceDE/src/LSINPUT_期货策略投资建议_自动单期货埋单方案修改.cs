/*
 * Holds the request rows for an automatic-order scheme change and packs them as one raw T2 field.
 * PackRowHeader declares the field, and PackRow supplies the entire list through PackBizObjectList
 * as its only value.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;
using O.Common.GlobalContext;
namespace O.Common.LogicServiceDE
{    
    ///<summary>
    ///期货策略投资建议_自动单期货埋单方案修改入参
    ///</summary>
    public class LSINPUT_期货策略投资建议_自动单期货埋单方案修改 : LSParamBase
    {
        ///<summary>
        ///jy_ofut_autoadv_scheme_update表
        ///</summary>
        private readonly List<jy_ofut_autoadv_scheme_update> _jy_ofut_autoadv_scheme_update;
        /// <summary>
        /// The list is fixed for the object's lifetime because the field is readonly and there is
        /// no setter, so callers add to it.
        /// </summary>
        public List<jy_ofut_autoadv_scheme_update> JyOfutAutoadvSchemeUpdate{ get{ return _jy_ofut_autoadv_scheme_update;} } 
 
        ///<summary>
        ///打包行头
        ///</summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            // The field name is the table name, and the size argument is passed as is.
            pack.AddFieldRaw("jy_ofut_autoadv_scheme_update", 16000000);    //jy_ofut_autoadv_scheme_update表
        }

        ///<summary>
        ///打包行
        ///</summary>
        public override void PackRow(IT2Packer pack)
        {
            // However many rows are present, they become one value, and an empty list is still
            // packed.
            pack.AddValue(PackBizObjectList<jy_ofut_autoadv_scheme_update>(_jy_ofut_autoadv_scheme_update));              //jy_ofut_autoadv_scheme_update表
        }
        
        ///<summary>
        ///LSINPUT_期货策略投资建议_自动单期货埋单方案修改构造函数
        ///</summary>
        public LSINPUT_期货策略投资建议_自动单期货埋单方案修改()
        {
            // Creating the list at construction means the property and PackRow never face null.
            _jy_ofut_autoadv_scheme_update = new List<jy_ofut_autoadv_scheme_update>();
        }
    }}
