/*
 * Carries one row through T2 packing: a market number, a report code, a last settlement date and a
 * left-days count. PackRowHeader declares the four columns, PackRow writes the fields in that
 * order, and UnpackRow reads them back by name.
 */
using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;

namespace O.Common.LogicServiceDE
{
    public class yh_ofuturesinfoout : LSParamBase
    {
        private int _market_no; 
        private string _report_code = ""; 
        private int _last_settlement_date; 
        private int _left_days; 

        public int MarketNo
        {
            get { return _market_no; }
            set { _market_no = value; }
        }

        public string ReportCode
        {
            get { return _report_code; }
            // The 32 here matches the width declared for report_code in PackRowHeader, so the two
            // must change together.
            set { CheckString(ref value, "report_code", 32); _report_code = value; }
        }

        public int LastSettlementDate
        {
            get { return _last_settlement_date; }
            set { _last_settlement_date = value; }
        }

        public int LeftDays
        {
            get { return _left_days; }
            set { _left_days = value; }
        }

        public override void PackRowHeader(IT2Packer pack)
        {
			pack.AddFieldInt("market_no");
			pack.AddFieldStr("report_code", 32);
			pack.AddFieldInt("int_field_4");
			pack.AddFieldInt("int_field_6");
		}

        /// <summary>
        /// Values are matched to columns by position, so the order must stay market_no,
        /// report_code, int_field_4, int_field_6, as in the header.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
			pack.AddValue(_market_no); 
			pack.AddValue(_report_code); 
			pack.AddValue(_last_settlement_date); 
			pack.AddValue(_left_days); 
        }

        public override void UnpackRow(IT2UnPacker unpack)
        {
			_market_no = unpack.GetInt("market_no", 0);
			_report_code = unpack.GetStr("report_code", "");
			_last_settlement_date = unpack.GetInt("int_field_4", 0);
			_left_days = unpack.GetInt("int_field_6", 0);
		}
    }
}
