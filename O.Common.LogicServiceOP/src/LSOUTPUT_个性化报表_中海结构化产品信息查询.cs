/*
 * Output row for a structured-product info query: UnpackRow decodes the raw FLNX1 block into the
 * readonly list, which is exposed without a setter so callers get the instance that was filled.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using HSNF.Codec;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 个性化报表_中海结构化产品信息查询
    /// <summary>
    public class LSOUTPUT_个性化报表_中海结构化产品信息查询 : LSParamBase
    {
        /// <summary>
        /// 产品基本信息备注
        /// </summary>
        private readonly List<cx_ostructuredfundinfo> _structured_fund_list = new List<cx_ostructuredfundinfo>();

        /// <summary>
        /// 产品基本信息备注
        /// </summary>
        public List<cx_ostructuredfundinfo> StructuredFundList
        {
            get { return _structured_fund_list; }
        }
        public override void UnpackRow(IT2UnPacker unpack)
        {
            this.UnpackBizObjectList(unpack.GetRaw("FLNX1"), _structured_fund_list);
        }
        /// <summary>
        /// 个性化报表_中海结构化产品信息查询
        /// </summary>
        public LSOUTPUT_个性化报表_中海结构化产品信息查询()
        {
        }
    }
}
