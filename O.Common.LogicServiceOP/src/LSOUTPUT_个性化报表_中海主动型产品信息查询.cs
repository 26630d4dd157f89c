/*
 * Output row for an active-product info query: UnpackRow decodes the raw FLNX1 block into the
 * readonly product list, which has no setter, so the caller reads the same instance that was
 * filled.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using HSNF.Codec;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 个性化报表_中海主动型产品信息查询
    /// <summary>
    public class LSOUTPUT_个性化报表_中海主动型产品信息查询 : LSParamBase
    {
        /// <summary>
        /// 产品基本信息列表
        /// </summary>
        private readonly List<cx_oactivefundinfo> _active_fund_list = new List<cx_oactivefundinfo>();

        /// <summary>
        /// 产品基本信息列表
        /// </summary>
        public List<cx_oactivefundinfo> ActiveFundList
        {
            get { return _active_fund_list; }
        }
        public override void UnpackRow(IT2UnPacker unpack)
        {
            this.UnpackBizObjectList(unpack.GetRaw("FLNX1"), _active_fund_list);
        }
        /// <summary>
        /// 个性化报表_中海主动型产品信息查询
        /// </summary>
        public LSOUTPUT_个性化报表_中海主动型产品信息查询()
        {
        }
    }
}
