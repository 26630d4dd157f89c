/*
 * Input parameters for LS_期货策略投资建议_手工单期货埋单方案修改. Callers add jy_ofut_hangadv_scheme_update records
 * to JyOfutHangadvSchemeUpdate. PackRowHeader then declares one raw field, and PackRow writes the
 * whole list into it as a single value.
 */
using System.Collections.Generic;

using HSUCF.Communication;
using O.Common.GlobalContext;
using O.Common.LogicService;
using O.Common.T2;


namespace O.Common.LogicServiceDE
{
    /// <summary>
    /// 逻辑服务LS_期货策略投资建议_手工单期货埋单方案修改的输入参数类。
    /// 功能描述：期货需方通过完成的人工投资建议（完全版）方案修改此方案。
    /// 创建时间：2013-10-23。
    /// </summary>
    public class LSINPUT_期货策略投资建议_手工单期货埋单方案修改 : LSParamBase
    {
        // 需方信息表。
        private readonly List<jy_ofut_hangadv_scheme_update> _jy_ofut_hangadv_scheme_update = null;
        /// <summary>
        /// Getter only: add records to the returned list rather than replacing it. The constructor
        /// creates it, so it is never null.
        /// </summary>
        public List<jy_ofut_hangadv_scheme_update> JyOfutHangadvSchemeUpdate
        {
            get
            {
                return _jy_ofut_hangadv_scheme_update;
            }
        }


        /// <summary>
        /// 打包数据集字段头信息。
        /// </summary>
        /// <param name="pack">数据集API接口。</param>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldRaw("jy_ofut_hangadv_scheme_update", 16000000);
        }

        /// <summary>
        /// 数据打包到数据集。
        /// </summary>
        /// <param name="pack">数据集API接口。</param>
        public override void PackRow(IT2Packer pack)
        {
            // This must stay in step with PackRowHeader: one value for the one declared field,
            // given as whatever PackBizObjectList makes of the list.
            pack.AddValue(PackBizObjectList(this._jy_ofut_hangadv_scheme_update));
        }

        /// <summary>
        /// 类构造函数。
        /// </summary>
        public LSINPUT_期货策略投资建议_手工单期货埋单方案修改()
        {
            _jy_ofut_hangadv_scheme_update = new List<jy_ofut_hangadv_scheme_update>();
        }
    }
}
