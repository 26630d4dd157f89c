/*
 * Holds one row of stock detail for a holding and converts it to and from a T2 row. The row
 * carries a report code and name, amount, last price, original cost, net value, floating profit,
 * period reward ratio, market number and name, trade currency and cost price. PackRowHeader
 * declares twelve columns and PackRow adds the twelve backing fields in the same sequence, since
 * values are placed by position. UnpackRow reads each column by name with a zero or empty default.
 * The four string setters run CheckString with the same name and limit the header declares for
 * that column.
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
    public class cx_ofundstockdetailqry_out : LSParamBase
    {
        private string _report_code;
        private string _stock_name;
        private double _current_amount;
        private double _last_price;
        private double _original_real_cost;
        private double _net_value;
        private double _floating_profit;
        private double _current_period_reward_ratio;
        private int _market_no;
        private string _trade_currency_no;
        private double _cost_price;
        private string _market_name;
        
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
        public double CurrentAmount
        {
            get { return _current_amount; }
            set { _current_amount = value; }
            
        }
        public double LastPrice
        {
            get { return _last_price; }
            set { _last_price = value; }
            
        }
        public double OriginalRealCost
        {
            get { return _original_real_cost; }
            set { _original_real_cost = value; }
            
        }
        public double NetValue
        {
            get { return _net_value; }
            set { _net_value = value; }
            
        }
        public double FloatingProfit
        {
            get { return _floating_profit; }
            set { _floating_profit = value; }
            
        }
        public double CurrentPeriodRewardRatio
        {
            get { return _current_period_reward_ratio; }
            set { _current_period_reward_ratio = value; }
            
        }
        public int MarketNo
        {
            get { return _market_no; }
            set { _market_no = value; }
            
        }
        public string TradeCurrencyNo
        {
            get { return _trade_currency_no; }
            // The limit of 3 is the smallest string width in this row and matches the
            // trade_currency_no column in PackRowHeader.
            set { CheckString( ref value,"trade_currency_no",3); _trade_currency_no = value; }
            
        }
        public double CostPrice
        {
            get { return _cost_price; }
            set { _cost_price = value; }
            
        }
        public string MarketName
        {
            get { return _market_name; }
            set { CheckString( ref value,"market_name",128); _market_name = value; }
            
        }
        
        /// <summary>
        /// Column order is the contract with PackRow. The header mixes types: market_no is the only
        /// int column, and last_price and cost_price are declared with the same double settings,
        /// which differ from those of the money columns such as net_value.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldStr("report_code",32);
            pack.AddFieldStr("stock_name",128);
            pack.AddFieldDouble("current_amount",20,4);
            pack.AddFieldDouble("last_price",20,12);
            pack.AddFieldDouble("original_real_cost",18,2);
            pack.AddFieldDouble("net_value",18,2);
            pack.AddFieldDouble("floating_profit",18,2);
            pack.AddFieldDouble("current_period_reward_ratio",15,8);
            pack.AddFieldInt("market_no");
            pack.AddFieldStr("trade_currency_no",3);
            pack.AddFieldDouble("cost_price",20,12);
            pack.AddFieldStr("market_name",128);
        }
        
        public override void PackRow(IT2Packer pack)
        {
            // Each AddValue pairs with the header column at the same index, so the ninth value
            // must stay the int market_no and the tenth the currency string. Swapping them would
            // misalign every later column.
            pack.AddValue(_report_code);
            pack.AddValue(_stock_name);
            pack.AddValue(_current_amount);
            pack.AddValue(_last_price);
            pack.AddValue(_original_real_cost);
            pack.AddValue(_net_value);
            pack.AddValue(_floating_profit);
            pack.AddValue(_current_period_reward_ratio);
            // _market_no is an int, so this call passes an int where the surrounding calls pass
            // doubles or strings, matching the AddFieldInt column.
            pack.AddValue(_market_no);
            pack.AddValue(_trade_currency_no);
            pack.AddValue(_cost_price);
            pack.AddValue(_market_name);
        }
        
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Columns are read by name, so a row missing a column still unpacks: strings become
            // empty, doubles 0.0 and market_no 0.
            _report_code = unpack.GetStr("report_code","");
            _stock_name = unpack.GetStr("stock_name","");
            _current_amount = unpack.GetDouble("current_amount",0.0);
            _last_price = unpack.GetDouble("last_price",0.0);
            _original_real_cost = unpack.GetDouble("original_real_cost",0.0);
            _net_value = unpack.GetDouble("net_value",0.0);
            _floating_profit = unpack.GetDouble("floating_profit",0.0);
            _current_period_reward_ratio = unpack.GetDouble("current_period_reward_ratio",0.0);
            _market_no = unpack.GetInt("market_no",0);
            // Like the other fields read here, this value skips the setter, so it is not checked
            // against the 3-character limit.
            _trade_currency_no = unpack.GetStr("trade_currency_no","");
            _cost_price = unpack.GetDouble("cost_price",0.0);
            _market_name = unpack.GetStr("market_name","");
        }
        
        public cx_ofundstockdetailqry_out()
        {
            // All four string fields are set to empty after InitParamValue, so a freshly built row
            // packs empty text rather than null.
            InitParamValue();
            _report_code = "";
            _stock_name = "";
            _trade_currency_no = "";
            _market_name = "";
            
        }
    }


}
