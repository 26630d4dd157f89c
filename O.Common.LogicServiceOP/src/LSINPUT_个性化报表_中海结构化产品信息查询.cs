/*
 * Input row for a structured-product info query holding one comma-separated product-code string,
 * declared by PackRowHeader as F25086 with width 4000 and written by PackRow.
 */
using HSUCF.Communication;
using HSNF.Codec;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 个性化报表_中海结构化产品信息查询
    /// <summary>
    public class LSINPUT_个性化报表_中海结构化产品信息查询 : LSParamBase
    {
        /// <summary>
        /// 产品代码，逗号隔开
        /// </summary>
        private string _fund_id_list;

        /// <summary>
        /// 产品代码，逗号隔开
        /// </summary>
        public string FundIdList
        {
            get { return _fund_id_list; }
            set
            {
                // Because value is passed by ref, the stored string is whatever CheckString leaves
                // in it, checked against the same name and limit the header uses.
                CheckString(ref value, "F25086", 4000);
                _fund_id_list = value;
            }
        }
        public override void PackRowHeader(IT2Packer pack)
        {
           pack.AddFieldStr("F25086", 4000);
        }

        public override void PackRow(IT2Packer pack)
        {
           pack.AddValue(_fund_id_list);
        }
        /// <summary>
        /// 个性化报表_中海结构化产品信息查询
        /// </summary>
        public LSINPUT_个性化报表_中海结构化产品信息查询()
        {
            _fund_id_list = "";
        }
    }
}
