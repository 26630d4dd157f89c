/*
 * Carries a single security key, market number plus report code, through the LSParamBase pack and
 * unpack overrides. The header declares an int column and a 32-wide string column, and the row
 * writes the two values in that order.
 */
using O.Common.LogicService;
using O.Common.T2;
using HSUCF.Communication;
namespace O.Common.LogicServiceDE
{
    public class jy_ocombitradestockcheckin:LSParamBase
    {
        private int _market_no;
        public int MarketNo
        {
            get{ return  _market_no;}
            set { 	_market_no=value;}
        }
        private string _report_code="";
        public string ReportCode
        {
            get{ return  _report_code;}
            set { 	CheckString(ref value,"ReportCode",32);
_report_code=value;}
        }
        public override void PackRowHeader(IT2Packer pack)
        {
                pack.AddFieldInt("MarketNo");
                pack.AddFieldStr("ReportCode",32);
        }
        public override void PackRow(IT2Packer pack)
        {
                pack.AddValue(_market_no);
                pack.AddValue(_report_code);
        }
        /// <summary>
        /// The fallbacks leave market 0 and an empty code, the same as a fresh object.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            this._market_no=unpack.GetInt("MarketNo",0);
            this._report_code=unpack.GetStr("ReportCode", "");
        }
    }
}
