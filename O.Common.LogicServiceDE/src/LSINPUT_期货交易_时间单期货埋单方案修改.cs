/*
 * Holds the input for the 期货交易_时间单期货埋单方案修改 service as one row with a single raw field.
 * PackRowHeader declares that field, and PackRow fills it with the list packed by
 * PackBizObjectList. Callers add scheme-update items through the read-only getter.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using O.Common.LogicService;
using O.Common.T2;
using HSUCF.Communication;

namespace O.Common.LogicServiceDE
{
    #region 输入参数类
    public class LSINPUT_期货交易_时间单期货埋单方案修改 : LSParamBase
    {
        private readonly List<jy_ofut_timeadv_scheme_update> _jy_ofut_timeadv_scheme_update;
    
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldRaw("jy_ofut_timeadv_scheme_update", 16000000);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // This value is the only one in the row, matching the single field declared in
            // PackRowHeader.
            pack.AddValue(PackBizObjectList(_jy_ofut_timeadv_scheme_update));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_期货交易_时间单期货埋单方案修改()
	    {
	        #region 自动产生对象初始化代码。
            _jy_ofut_timeadv_scheme_update = new List<jy_ofut_timeadv_scheme_update>();
            #endregion
	    }

        public List<jy_ofut_timeadv_scheme_update> JyOfutTimeadvSchemeUpdate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _jy_ofut_timeadv_scheme_update; }
        }
    }
    #endregion
}
