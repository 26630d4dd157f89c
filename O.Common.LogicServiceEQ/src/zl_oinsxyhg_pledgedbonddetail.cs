using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceEQ
{
    /// <summary>
    /// One bond pledged in an agreement repo: the bond, the pledged amount and its conversion
    /// ratio.
    /// </summary>
    public class zl_oinsxyhg_pledgedbonddetail : LSParamBase
    {
        private string _report_code;
        private int _market_no;
        private double _mortgage_amount;
        private double _mortgage_ratio;

        /// <summary>
        /// 属性：申报代码
        /// </summary>
        public string ReportCode
        {
            get { return _report_code; }
            set { CheckString(ref value, "report_code", 32); _report_code = value; }
        }

        /// <summary>
        /// 属性：交易市场
        /// </summary>
        public int MarketNo
        {
            get { return _market_no; }
            set { _market_no = value; }
        }

        /// <summary>
        /// 属性：质押数量
        /// </summary>
        public double MortgageAmount
        {
            get { return _mortgage_amount; }
            set { _mortgage_amount = value; }
        }

        /// <summary>
        /// 属性：折算比例
        /// </summary>
        public double MortgageRatio
        {
            get { return _mortgage_ratio; }
            set { _mortgage_ratio = value; }
        }

        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldStr("report_code", 32);
            pack.AddFieldInt("market_no");
            pack.AddFieldDouble("mortgage_amount", 20, 4);
            pack.AddFieldDouble("mortgage_ratio", 20, 8);
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_report_code);
            pack.AddValue(_market_no);
            pack.AddValue(_mortgage_amount);
            pack.AddValue(_mortgage_ratio);
        }

        /// <summary>
        /// Reads go by name; a field the reply lacks reads as 0, an empty string or a space.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _report_code = unpack.GetStr("report_code", "");
            _market_no = unpack.GetInt("market_no", 0);
            _mortgage_amount = unpack.GetDouble("mortgage_amount", 0);
            _mortgage_ratio = unpack.GetDouble("mortgage_ratio", 0);
        }

        public zl_oinsxyhg_pledgedbonddetail()
        {
            _report_code = "";
        }
    }
}
