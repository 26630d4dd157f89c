/*
 * Holds a list of jy_oadvise_adviseid rows for one request and packs it as one raw field, declared
 * in PackRowHeader and filled in PackRow.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;
namespace O.Common.LogicServiceDE
{
    public class LSINPUT_期货投资建议_投资建议撤单 : LSParamBase
    {
        #region 输入参数属性

        /// <summary>
        /// Readonly and created in the constructor, so callers add rows through the getter and the
        /// packed list is never null.
        /// </summary>
        private readonly List<jy_oadvise_adviseid> _jy_oexchangebiz_advise_id;

        public List<jy_oadvise_adviseid> JyOexchangebizAdviseId
        {
            get { return _jy_oexchangebiz_advise_id; }
        }
        #endregion

        #region 打包
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldRaw(AFldBase.fld_jy_oexchangebiz_advise_id, 16000000);
        }
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(PackBizObjectList<jy_oadvise_adviseid>(_jy_oexchangebiz_advise_id));
        }
        #endregion

        public LSINPUT_期货投资建议_投资建议撤单()
        {
            _jy_oexchangebiz_advise_id = new List<jy_oadvise_adviseid>();
        }

    }
}
