/*
 * Input row for a report query that carries one comma-separated product-code string; PackRowHeader
 * declares it as field F25086 of width 4000 and PackRow writes its value.
 */
using HSUCF.Communication;
using HSNF.Codec;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 个性化报表_中海主动型产品信息查询
    /// <summary>
    public class LSINPUT_个性化报表_中海主动型产品信息查询 : LSParamBase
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
                // CheckString takes value by ref, so whatever it leaves there is what gets stored;
                // its field name and 4000 limit match the header.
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
        /// 个性化报表_中海主动型产品信息查询
        /// </summary>
        public LSINPUT_个性化报表_中海主动型产品信息查询()
        {
            _fund_id_list = "";
        }
    }
}
