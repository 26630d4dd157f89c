/*
 * Carries one per-security row of a combination model parameter set. The row is keyed by parameter
 * id, market number and report code, and also holds a static amount, a weight amount, a weights
 * value and a free-text info string. The three LSParamBase overrides move it to and from a packed
 * row: PackRowHeader declares the columns, PackRow writes this object's values, and UnpackRow
 * fills the object from a received row.
 */
using O.Common.LogicService;
using O.Common.T2;
using HSUCF.Communication;
namespace O.Common.LogicServiceDE
{
    public class jy_ocombitrademodelstock:LSParamBase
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
            // The limit 32 given to CheckString matches the width declared for ReportCode in
            // PackRowHeader, so change both together.
            set { 	CheckString(ref value,"ReportCode",32);
_report_code=value;}
        }
        private double _amount_static;
        public double AmountStatic
        {
            get{ return  _amount_static;}
            set { 	_amount_static=value;}
        }
        private double _amount_weight;
        public double AmountWeight
        {
            get{ return  _amount_weight;}
            set { 	_amount_weight=value;}
        }
        private double _weights;
        public double Weights
        {
            get{ return  _weights;}
            set { 	_weights=value;}
        }
        private string _info="";
        public string Info
        {
            get{ return  _info;}
            set { 	CheckString(ref value,"Info",1024);
_info=value;}
        }
        public override void PackRowHeader(IT2Packer pack)
        {
                pack.AddFieldInt("CombiModelParamId");
                pack.AddFieldInt("MarketNo");
                pack.AddFieldStr("ReportCode",32);
                pack.AddFieldDouble("AmountStatic",20,4);
                pack.AddFieldDouble("AmountWeight",16,8);
                pack.AddFieldDouble("Weights",16,8);
                pack.AddFieldStr("Info",1024);
        }
        /// <summary>
        /// Values are added without names, so their order must follow PackRowHeader column for
        /// column: the third value written, _report_code, lands in the ReportCode column declared
        /// third.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
                pack.AddValue(_combi_model_param_id);
                pack.AddValue(_market_no);
                pack.AddValue(_report_code);
                pack.AddValue(_amount_static);
                pack.AddValue(_amount_weight);
                pack.AddValue(_weights);
                pack.AddValue(_info);
        }
        /// <summary>
        /// Reads each column by name, so column order on input does not matter; the fallbacks 0,
        /// 0.0 and empty string equal the field initializers.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            this._combi_model_param_id=unpack.GetInt("CombiModelParamId",0);
            this._market_no=unpack.GetInt("MarketNo",0);
            this._report_code=unpack.GetStr("ReportCode", "");
            this._amount_static=unpack.GetDouble("AmountStatic",0.0);
            this._amount_weight=unpack.GetDouble("AmountWeight",0.0);
            this._weights=unpack.GetDouble("Weights",0.0);
            this._info=unpack.GetStr("Info", "");
        }
    }
}
