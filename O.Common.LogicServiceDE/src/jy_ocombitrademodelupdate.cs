/*
 * Holds the header-level settings of a combination model: its parameter id, name, a one-character
 * model type, a dimension code, market number, report code, a one-character weight class type and
 * a remark. The three LSParamBase overrides turn these eight fields into a packed row and back.
 * The header lists the columns, the row adds values in the same order, and unpacking reads them by
 * name.
 */
using O.Common.LogicService;
using O.Common.T2;
using HSUCF.Communication;
namespace O.Common.LogicServiceDE
{
    public class jy_ocombitrademodelupdate:LSParamBase
    {
        private int _combi_model_param_id;
        public int CombiModelParamId
        {
            get{ return  _combi_model_param_id;}
            set { 	_combi_model_param_id=value;}
        }
        private string _combi_model_name="";
        public string CombiModelName
        {
            get{ return  _combi_model_name;}
            // Each string setter passes CheckString the same width used in PackRowHeader: 128 for
            // the name, 32 for DimCode and ReportCode, and 256 for Remark.
            set { 	CheckString(ref value,"CombiModelName",128);
_combi_model_name=value;}
        }
        /// <summary>
        /// The char fields start as a space, and UnpackRow uses the same space as its fallback, so
        /// an unpacked row without this column matches a fresh object.
        /// </summary>
        private char _combi_model_type=' ';
        public char CombiModelType
        {
            get{ return  _combi_model_type;}
            set { 	_combi_model_type=value;}
        }
        private string _dim_code="";
        public string DimCode
        {
            get{ return  _dim_code;}
            set { 	CheckString(ref value,"DimCode",32);
_dim_code=value;}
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
        private char _weight_class_type=' ';
        public char WeightClassType
        {
            get{ return  _weight_class_type;}
            set { 	_weight_class_type=value;}
        }
        private string _remark="";
        public string Remark
        {
            get{ return  _remark;}
            set { 	CheckString(ref value,"Remark",256);
_remark=value;}
        }
        public override void PackRowHeader(IT2Packer pack)
        {
                pack.AddFieldInt("CombiModelParamId");
                pack.AddFieldStr("CombiModelName",128);
                pack.AddFieldChar("CombiModelType");
                pack.AddFieldStr("DimCode",32);
                pack.AddFieldInt("MarketNo");
                pack.AddFieldStr("ReportCode",32);
                pack.AddFieldChar("WeightClassType");
                pack.AddFieldStr("Remark",256);
        }
        /// <summary>
        /// Eight values go in header order. AddValue takes no name, so swapping two lines here,
        /// such as the two char fields, would put each value under the other's column.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
                pack.AddValue(_combi_model_param_id);
                pack.AddValue(_combi_model_name);
                pack.AddValue(_combi_model_type);
                pack.AddValue(_dim_code);
                pack.AddValue(_market_no);
                pack.AddValue(_report_code);
                pack.AddValue(_weight_class_type);
                pack.AddValue(_remark);
        }
        public override void UnpackRow(IT2UnPacker unpack)
        {
            this._combi_model_param_id=unpack.GetInt("CombiModelParamId",0);
            this._combi_model_name=unpack.GetStr("CombiModelName", "");
            this._combi_model_type=unpack.GetChar("CombiModelType", ' ');
            this._dim_code=unpack.GetStr("DimCode", "");
            this._market_no=unpack.GetInt("MarketNo",0);
            this._report_code=unpack.GetStr("ReportCode", "");
            this._weight_class_type=unpack.GetChar("WeightClassType", ' ');
            this._remark=unpack.GetStr("Remark", "");
        }
    }
}
