/*
 * Holds one row of a stock holding's figures (report code, name, security asset, net value,
 * amount, total profit and position ratio) and converts it to and from a T2 row. PackRowHeader
 * declares the seven columns and PackRow must add the backing fields in exactly that order,
 * because values are matched to columns by position. UnpackRow reads the columns back by name,
 * falling back to zero or an empty string when a column is absent. Only the two string setters run
 * CheckString, using the same name and limit as the header.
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
    public class cx_ofundotherstockqry_out : LSParamBase
    {
        private string _report_code;
        private string _stock_name;
        private double _security_asset;
        private double _net_value;
        private double _stock_amount;
        private double _total_profit;
        private double _stock_position_ratio;
        
        public string ReportCode
        {
            get { return _report_code; }
            // The limit of 32 matches the report_code width in PackRowHeader; stock_name below is
            // paired with 128 in the same way.
            set { CheckString( ref value,"report_code",32); _report_code = value; }
            
        }
        public string StockName
        {
            get { return _stock_name; }
            set { CheckString( ref value,"stock_name",128); _stock_name = value; }
            
        }
        public double SecurityAsset
        {
            get { return _security_asset; }
            set { _security_asset = value; }
            
        }
        public double NetValue
        {
            get { return _net_value; }
            set { _net_value = value; }
            
        }
        public double StockAmount
        {
            get { return _stock_amount; }
            set { _stock_amount = value; }
            
        }
        public double TotalProfit
        {
            get { return _total_profit; }
            set { _total_profit = value; }
            
        }
        public double StockPositionRatio
        {
            get { return _stock_position_ratio; }
            set { _stock_position_ratio = value; }
            
        }
        
        /// <summary>
        /// Each row begins with this header, and the column sequence here is the layout that
        /// PackRow follows value by value.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldStr("report_code",32);
            pack.AddFieldStr("stock_name",128);
            pack.AddFieldDouble("security_asset",18,2);
            pack.AddFieldDouble("net_value",18,2);
            pack.AddFieldDouble("stock_amount",20,4);
            pack.AddFieldDouble("total_profit",18,2);
            pack.AddFieldDouble("stock_position_ratio",15,8);
        }
        
        public override void PackRow(IT2Packer pack)
        {
            // Seven values for seven header columns: adding a property means adding its column and
            // its value at the same position in both methods.
            pack.AddValue(_report_code);
            pack.AddValue(_stock_name);
            pack.AddValue(_security_asset);
            pack.AddValue(_net_value);
            pack.AddValue(_stock_amount);
            pack.AddValue(_total_profit);
            pack.AddValue(_stock_position_ratio);
        }
        
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Assigning the fields directly bypasses the setters, so unpacked strings are not
            // passed through CheckString.
            _report_code = unpack.GetStr("report_code","");
            _stock_name = unpack.GetStr("stock_name","");
            _security_asset = unpack.GetDouble("security_asset",0.0);
            _net_value = unpack.GetDouble("net_value",0.0);
            _stock_amount = unpack.GetDouble("stock_amount",0.0);
            _total_profit = unpack.GetDouble("total_profit",0.0);
            _stock_position_ratio = unpack.GetDouble("stock_position_ratio",0.0);
        }
        
        public cx_ofundotherstockqry_out()
        {
            // Clearing the strings after InitParamValue leaves a new row with empty text instead
            // of null for report_code and stock_name.
            InitParamValue();
            _report_code = "";
            _stock_name = "";
            
        }
    }


}
