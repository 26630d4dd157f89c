/*
 * Builds the request for the cancel-and-re-enter options service: one raw column that carries a
 * list of revise records. The header declares that column, and PackRow packs the list into a
 * single value with PackBizObjectList. Adding a column therefore means adding a matching AddValue
 * in the same position.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.GlobalContext;
using O.Common.LogicService;
using O.Common.T2;

namespace O.Common.LogicServiceDE
{
    public class LSINPUT_期权交易_股票期权撤补委托 : LSParamBase
    {
        private readonly List<jy_ooptionreviseentrustin> _jy_oexchangebiz_revise_entrust;

        /// <summary>
        /// 期权交易期权撤补委托
        /// </summary>
        public List<jy_ooptionreviseentrustin> JyOexchangebizReviseEntrust
        {
            get { return _jy_oexchangebiz_revise_entrust; }
        }

        /// <summary>
        /// 重写打包
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldRaw("jy_oEXCHANGEBIZ_REVISE_ENTRUST", 16000000);
        }

        /// <summary>
        /// 重写打包
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(this.PackBizObjectList<jy_ooptionreviseentrustin>(_jy_oexchangebiz_revise_entrust));
        }

        public LSINPUT_期权交易_股票期权撤补委托()
        {
            // Created here and readonly afterwards; callers fill it through
            // JyOexchangebizReviseEntrust.
            _jy_oexchangebiz_revise_entrust = new List<jy_ooptionreviseentrustin>();
        }

    }
}
