/*
 * Holds one fixed-bond deal detail row and moves it through the T2 packer used by the LogicService
 * layer. PackRowHeader declares thirteen columns with their names, types and widths. PackRow then
 * appends this object's values for one row, and UnpackRow fills the fields back from a received
 * row. The string property setters call CheckString with the same column name and width that the
 * header declares, so values set through properties are checked against the column they will be
 * packed into.
 */
using HSUCF.Communication;
using O.Common.T2;	
namespace  O.Common.LogicServiceOP
{
	///<summary>
	///LogicService业务逻辑接口:
	///</summary>
	public class cx_ofixedbonddealdetail : LSParamBase
	{
		/// <summary>
		/// All five string fields start as empty strings, so a row packed before its text
		/// properties are set carries empty text rather than null.
		/// </summary>
		public cx_ofixedbonddealdetail ( ):base()
		{
			_fund_name = string.Empty;
			_report_code = string.Empty;
			_stock_name = string.Empty;
			_market_name = string.Empty;
			_entrust_direction_name = string.Empty;
		}
		#region 成员
		private int _fund_id;
		public int FundId
		{
			get{ return this._fund_id; }
		set{ this._fund_id=value; }
		}
		private string _fund_name;
		public string FundName
		{
			get{ return this._fund_name; }
		// The 256 passed here matches the fund_name width in PackRowHeader, and each other string
		// setter matches its column in the same way. Changing a width in one place without the
		// other breaks that correspondence.
		set{ this.CheckString(ref value,"fund_name",256); this._fund_name=value; }
		}
		private string _report_code;
		public string ReportCode
		{
			get{ return this._report_code; }
		set{ this.CheckString(ref value,"report_code",32); this._report_code=value; }
		}
		private string _stock_name;
		public string StockName
		{
			get{ return this._stock_name; }
		set{ this.CheckString(ref value,"stock_name",128); this._stock_name=value; }
		}
		private string _market_name;
		public string MarketName
		{
			get{ return this._market_name; }
		set{ this.CheckString(ref value,"market_name",128); this._market_name=value; }
		}
		private string _entrust_direction_name;
		public string EntrustDirectionName
		{
			get{ return this._entrust_direction_name; }
		set{ this.CheckString(ref value,"entrust_direction_name",128); this._entrust_direction_name=value; }
		}
		private double _deal_amount;
		public double DealAmount
		{
			get{ return this._deal_amount; }
		set{ this._deal_amount=value; }
		}
		private int _clear_speed;
		public int ClearSpeed
		{
			get{ return this._clear_speed; }
		set{ this._clear_speed=value; }
		}
		private double _yield_rate;
		public double YieldRate
		{
			get{ return this._yield_rate; }
		set{ this._yield_rate=value; }
		}
		private double _net_price;
		public double NetPrice
		{
			get{ return this._net_price; }
		set{ this._net_price=value; }
		}
		private double _full_price;
		public double FullPrice
		{
			get{ return this._full_price; }
		set{ this._full_price=value; }
		}
		private double _deal_balance;
		public double DealBalance
		{
			get{ return this._deal_balance; }
		set{ this._deal_balance=value; }
		}
		private int _trade_rival_no;
		public int TradeRivalNo
		{
			get{ return this._trade_rival_no; }
		set{ this._trade_rival_no=value; }
		}
		#endregion 
		#region 方法

		/// <summary>
		/// Columns are declared in a fixed order that PackRow follows value for value. Each double
		/// column is given two numbers, for example deal_balance with 18 and 2.
		/// </summary>
		public override void PackRowHeader ( HSUCF.Communication.IT2Packer pack ) 
		{
			pack.AddFieldInt("fund_id");
			pack.AddFieldStr("fund_name",256);
			pack.AddFieldStr("report_code",32);
			pack.AddFieldStr("stock_name",128);
			pack.AddFieldStr("market_name",128);
			pack.AddFieldStr("entrust_direction_name",128);
			pack.AddFieldDouble("deal_amount",20,4);
			pack.AddFieldInt("clear_speed");
			pack.AddFieldDouble("yield_rate",15,8);
			pack.AddFieldDouble("net_price",20,12);
			pack.AddFieldDouble("full_price",20,12);
			pack.AddFieldDouble("deal_balance",18,2);
			pack.AddFieldInt("trade_rival_no");
		}
		
		/// <summary>
		/// Values are appended by position, not by name, so their order must match PackRowHeader
		/// exactly. Adding or moving a field in only one of the two methods would shift every later
		/// value into the wrong column.
		/// </summary>
		public override void PackRow ( HSUCF.Communication.IT2Packer pack ) 
		{
			pack.AddValue(_fund_id);
			pack.AddValue(_fund_name);
			pack.AddValue(_report_code);
			pack.AddValue(_stock_name);
			pack.AddValue(_market_name);
			pack.AddValue(_entrust_direction_name);
			pack.AddValue(_deal_amount);
			pack.AddValue(_clear_speed);
			pack.AddValue(_yield_rate);
			pack.AddValue(_net_price);
			pack.AddValue(_full_price);
			pack.AddValue(_deal_balance);
			pack.AddValue(_trade_rival_no);
		}

		/// <summary>
		/// Each column is looked up by name, so the order of these reads does not matter. The
		/// private fields are assigned directly, which bypasses the property setters and their
		/// CheckString calls.
		/// </summary>
		public override void UnpackRow ( HSUCF.Communication.IT2UnPacker unpack ) 
		{
			_fund_id = unpack.GetInt("fund_id",0);
			_fund_name = unpack.GetStr("fund_name","");
			_report_code = unpack.GetStr("report_code","");
			_stock_name = unpack.GetStr("stock_name","");
			_market_name = unpack.GetStr("market_name","");
			_entrust_direction_name = unpack.GetStr("entrust_direction_name","");
			_deal_amount = unpack.GetDouble("deal_amount",0);
			_clear_speed = unpack.GetInt("clear_speed",0);
			_yield_rate = unpack.GetDouble("yield_rate",0);
			_net_price = unpack.GetDouble("net_price",0);
			_full_price = unpack.GetDouble("full_price",0);
			_deal_balance = unpack.GetDouble("deal_balance",0);
			_trade_rival_no = unpack.GetInt("trade_rival_no",0);
		}
		#endregion
	}
}
