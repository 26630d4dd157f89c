/*
 * Carries one row that pairs a fund (id, name, business date, nav) with a stock (report code,
 * name, last price) and moves it to and from a T2 row. PackRowHeader declares the seven columns,
 * PackRow writes the backing fields in that same order, and UnpackRow fills them back by column
 * name. The string setters check values against the same lengths the header declares, but
 * UnpackRow assigns fields directly and so skips those checks.
 */
using HSUCF.Communication;
using O.Common.Public;
using O.Common.PublicFunction;
using O.OperationData;
using O.OperationData.Public;
using HSUCF.Core;
using O.Common.T2;
namespace O.Common.LogicServiceOP
{
    public class cx_ofunddatumtrendstockinfo : LSParamBase
    {
        private int _fund_id;
        private string _fund_name;
        private int _business_date;
        private double _nav;
        private string _report_code;
        private string _stock_name;
        private double _last_price;
        
        public int FundId
        {
            get { return _fund_id; }
            set { _fund_id = value; }
            
        }
        public string FundName
        {
            get { return _fund_name; }
            // The 256 passed to CheckString matches the fund_name width in PackRowHeader, so a
            // change to one should be made to the other.
            set { CheckString( ref value,"fund_name",256); _fund_name = value; }
            
        }
        public int BusinessDate
        {
            get { return _business_date; }
            set { _business_date = value; }
            
        }
        public double Nav
        {
            get { return _nav; }
            set { _nav = value; }
            
        }
        public string ReportCode
        {
            get { return _report_code; }
            set { CheckString( ref value,"report_code",32); _report_code = value; }
            
        }
        public string StockName
        {
            get { return _stock_name; }
            set { CheckString( ref value,"stock_name",128); _stock_name = value; }
            
        }
        public double LastPrice
        {
            get { return _last_price; }
            set { _last_price = value; }
            
        }
        
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("fund_id");
            pack.AddFieldStr("fund_name",256);
            pack.AddFieldInt("business_date");
            pack.AddFieldDouble("nav",18,4);
            pack.AddFieldStr("report_code",32);
            pack.AddFieldStr("stock_name",128);
            pack.AddFieldDouble("last_price",20,12);
        }
        
        public override void PackRow(IT2Packer pack)
        {
            // Values are added without names, so each one lands in the column at the same position
            // in PackRowHeader; reordering only one of the two methods would, for example, put nav
            // under report_code.
            pack.AddValue(_fund_id);
            pack.AddValue(_fund_name);
            pack.AddValue(_business_date);
            pack.AddValue(_nav);
            pack.AddValue(_report_code);
            pack.AddValue(_stock_name);
            pack.AddValue(_last_price);
        }
        
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Columns are looked up by name, so order does not matter here; a missing column
            // leaves 0, 0.0 or an empty string.
            _fund_id = unpack.GetInt("fund_id",0);
            _fund_name = unpack.GetStr("fund_name","");
            _business_date = unpack.GetInt("business_date",0);
            _nav = unpack.GetDouble("nav",0.0);
            _report_code = unpack.GetStr("report_code","");
            _stock_name = unpack.GetStr("stock_name","");
            _last_price = unpack.GetDouble("last_price",0.0);
        }
        
        public cx_ofunddatumtrendstockinfo()
        {
            // The string fields are set after InitParamValue, so a new row starts with empty text
            // rather than null.
            InitParamValue();
            _fund_name = "";
            _report_code = "";
            _stock_name = "";
            
        }
    }


}
