/*
 * Holds the input for a per-security combination model row: the key fields parameter id, market
 * number and report code, and the numeric values AmountStatic, AmountWeight and Weights.
 * PackRowHeader declares six columns, PackRow supplies six values in that exact order, and
 * UnpackRow reads them back by name.
 */
using O.Common.LogicService;
using O.Common.T2;
using HSUCF.Communication;
namespace O.Common.LogicServiceDE
{
    public class jy_ocombitrademodelstockupdate:LSParamBase
    {
        #region 属性（输入）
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
            // CheckString receives the value by reference together with the column name and the
            // same limit of 32 that PackRowHeader declares.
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
        #endregion
        #region 字段打包/解包
        public override void PackRowHeader(IT2Packer pack)
        {
                pack.AddFieldInt("CombiModelParamId");
                pack.AddFieldInt("MarketNo");
                pack.AddFieldStr("ReportCode",32);
                // AmountStatic is declared with the arguments 20 and 4, while the two weight
                // columns use 16 and 8; the row values are plain doubles either way.
                pack.AddFieldDouble("AmountStatic",20,4);
                pack.AddFieldDouble("AmountWeight",16,8);
                pack.AddFieldDouble("Weights",16,8);
        }
        public override void PackRow(IT2Packer pack)
        {
                pack.AddValue(_combi_model_param_id);
                pack.AddValue(_market_no);
                pack.AddValue(_report_code);
                pack.AddValue(_amount_static);
                pack.AddValue(_amount_weight);
                pack.AddValue(_weights);
        }
        /// <summary>
        /// The fallbacks 0, 0.0 and empty string are the values the fields start with, so a row
        /// lacking a column leaves that field as in a newly built object.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            this._combi_model_param_id=unpack.GetInt("CombiModelParamId",0);
            this._market_no=unpack.GetInt("MarketNo",0);
            this._report_code=unpack.GetStr("ReportCode", "");
            this._amount_static=unpack.GetDouble("AmountStatic",0.0);
            this._amount_weight=unpack.GetDouble("AmountWeight",0.0);
            this._weights=unpack.GetDouble("Weights",0.0);
        }
        #endregion
    }
}
