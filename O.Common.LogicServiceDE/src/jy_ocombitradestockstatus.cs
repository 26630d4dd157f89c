/*
 * Carries a security key, market number and report code, together with a one-character trade flag.
 * It moves them to and from a packed row through the three LSParamBase overrides, where values
 * follow the header's column order.
 */
using O.Common.LogicService;
using O.Common.T2;
using HSUCF.Communication;
namespace O.Common.LogicServiceDE
{
    public class jy_ocombitradestockstatus:LSParamBase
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
        /// <summary>
        /// The flag starts as a space, which is also UnpackRow's fallback for the TradeFlag column.
        /// </summary>
        private char _trade_flag=' ';
        public char TradeFlag
        {
            get{ return  _trade_flag;}
            set { 	_trade_flag=value;}
        }
        public override void PackRowHeader(IT2Packer pack)
        {
                pack.AddFieldInt("MarketNo");
                pack.AddFieldStr("ReportCode",32);
                pack.AddFieldChar("TradeFlag");
        }
        /// <summary>
        /// Three values for the three header columns, in order: int, string, char.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
                pack.AddValue(_market_no);
                pack.AddValue(_report_code);
                pack.AddValue(_trade_flag);
        }
        public override void UnpackRow(IT2UnPacker unpack)
        {
            this._market_no=unpack.GetInt("MarketNo",0);
            this._report_code=unpack.GetStr("ReportCode", "");
            this._trade_flag=unpack.GetChar("TradeFlag", ' ');
        }
    }
}
