/*
 * Carries only the key of a per-security combination model row (parameter id, market number and
 * report code) and converts it to and from a packed row through the three LSParamBase overrides,
 * where the row values follow the header's column order.
 */
using O.Common.LogicService;
using O.Common.T2;
using HSUCF.Communication;
namespace O.Common.LogicServiceDE
{
    public class jy_ocombitrademodelstockdel:LSParamBase
    {
        private int _combi_model_param_id;
        public int CombiModelParamId
        {
            get{ return  _combi_model_param_id;}
            set { 	_combi_model_param_id=value;}
        }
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
                pack.AddFieldInt("CombiModelParamId");
                pack.AddFieldInt("MarketNo");
                pack.AddFieldStr("ReportCode",32);
        }
        /// <summary>
        /// Three positional values match the three header columns, so a new field must be added in
        /// both methods at the same position.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
                pack.AddValue(_combi_model_param_id);
                pack.AddValue(_market_no);
                pack.AddValue(_report_code);
        }
        public override void UnpackRow(IT2UnPacker unpack)
        {
            this._combi_model_param_id=unpack.GetInt("CombiModelParamId",0);
            this._market_no=unpack.GetInt("MarketNo",0);
            this._report_code=unpack.GetStr("ReportCode", "");
        }
    }
}
