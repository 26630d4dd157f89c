/*
 * Carries a report code and a market number as a single T2 row. It declares a string column of
 * width 32 and an int column, writes the values in that order and reads them back by name.
 */
using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;

namespace O.Common.LogicServiceDE
{
    public class yh_oinvestfundin : LSParamBase
    {
        private string _report_code = ""; 
        private int _market_no; 

        public string ReportCode
        {
            get { return _report_code; }
            set { CheckString(ref value, "report_code", 32); _report_code = value; }
        }

        public int MarketNo
        {
            get { return _market_no; }
            set { _market_no = value; }
        }

        public override void PackRowHeader(IT2Packer pack)
        {
			pack.AddFieldStr("report_code", 32);
			pack.AddFieldInt("market_no");
		}

        /// <summary>
        /// Values follow PackRowHeader's column order by position; swapping these two lines would
        /// put each value under the other's column.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
			pack.AddValue(_report_code); 
			pack.AddValue(_market_no); 
        }

        public override void UnpackRow(IT2UnPacker unpack)
        {
			_report_code = unpack.GetStr("report_code", "");
			_market_no = unpack.GetInt("market_no", 0);
		}
    }
}
