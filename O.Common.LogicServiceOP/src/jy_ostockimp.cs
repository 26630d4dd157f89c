/*
 * Carries one row of stock position data between the service and the T2 packer, with nineteen
 * fields of ints, doubles, strings and one char. PackRowHeader declares each field's name and
 * type, PackRow then appends the values, and UnpackRow refills the fields from a received row by
 * name. Text setters go through the inherited CheckString with the same width that the header
 * declares for that field. The constructor starts every string as empty and the status char as a
 * space, so a fresh row packs no nulls.
 */
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP{
	/// <summary>
	///输入：中后台股票信息（oc.jy_ostockimp）
	///输出：返回值
	///版本：1.0
	/// </summary>	
	public class jy_ostockimp : LSParamBase
	{
		///
		/// 整数类型
		///
		private int _business_date;
		private int _batch_id;
		private int _trade_date;
		private string _report_code; /*可为空*/
		private string _stockholder_id; /*可为空*/
		private string _position_type_name_imp; /*可为空*/
		private double _current_amount;
		private double _cost_price;
		private double _current_cost;
		private double _accumulate_profit;
		private int _error_no;
		private string _error_info; /*可为空*/
		private char _process_status;
		private int _fund_id;
		private int _asset_id;
		private int _combi_id;
		private string _invest_typename; /*可为空*/
		private double _full_price;
		private int _market_no;

		public int BusinessDate
		{
			get{return _business_date;}
			set{_business_date = value;}
		}

		public int BatchId
		{
			get{return _batch_id;}
			set{_batch_id = value;}
		}

		public int TradeDate
		{
			get{return _trade_date;}
			set{_trade_date = value;}
		}

		public string ReportCode
		{ /*可为空*/
			get { return _report_code; }
			set 
			{ /*可为空*/
				// The value goes by reference together with the field name and 32, the same width
				// PackRowHeader gives report_code, so any change CheckString makes is what gets
				// stored; the other text setters follow this pattern with their own widths.
				CheckString(ref value, "report_code", 32);
				_report_code = value; 
			}
		}

		public string StockholderId
		{ /*可为空*/
			get { return _stockholder_id; }
			set 
			{ /*可为空*/
				CheckString(ref value, "stockholder_id", 20);
				_stockholder_id = value; 
			}
		}

		public string PositionTypeNameImp
		{ /*可为空*/
			get { return _position_type_name_imp; }
			set 
			{ /*可为空*/
				CheckString(ref value, "position_type_name_imp", 32);
				_position_type_name_imp = value; 
			}
		}

		public double CurrentAmount
		{
			get{return _current_amount;}
			set{_current_amount = value;}
		}

		public double CostPrice
		{
			get{return _cost_price;}
			set{_cost_price = value;}
		}

		public double CurrentCost
		{
			get{return _current_cost;}
			set{_current_cost = value;}
		}

		public double AccumulateProfit
		{
			get{return _accumulate_profit;}
			set{_accumulate_profit = value;}
		}

		public int ErrorNo
		{
			get{return _error_no;}
			set{_error_no = value;}
		}

		public string ErrorInfo
		{ /*可为空*/
			get { return _error_info; }
			set 
			{ /*可为空*/
				CheckString(ref value, "error_info", 1024);
				_error_info = value; 
			}
		}

		public char ProcessStatus
		{
			get{return _process_status;}
			set{_process_status = value;}
		}

		public int FundId
		{
			get{return _fund_id;}
			set{_fund_id = value;}
		}

		public int AssetId
		{
			get{return _asset_id;}
			set{_asset_id = value;}
		}

		public int CombiId
		{
			get{return _combi_id;}
			set{_combi_id = value;}
		}

		public string InvestTypename
		{ /*可为空*/
			get { return _invest_typename; }
			set 
			{ /*可为空*/
				CheckString(ref value, "invest_typename", 128);
				_invest_typename = value; 
			}
		}

		public double FullPrice
		{
			get{return _full_price;}
			set{_full_price = value;}
		}

		public int MarketNo
		{
			get{return _market_no;}
			set{_market_no = value;}
		}

		#region   表打包方法

		/// <summary>
		/// Declares the column layout in the order PackRow writes values; adding, removing or
		/// reordering a field here needs the same change in PackRow.
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("business_date");
			pack.AddFieldInt("batch_id");
			pack.AddFieldInt("trade_date");
			pack.AddFieldStr("report_code",32);
			pack.AddFieldStr("stockholder_id",20);
			pack.AddFieldStr("position_type_name_imp",32);
			// Doubles carry two extra numbers per field, and they differ: 20,4 here, 20,12 for
			// both prices, and 18,2 for cost and profit.
			pack.AddFieldDouble("current_amount",20,4);
			pack.AddFieldDouble("cost_price",20,12);
			pack.AddFieldDouble("current_cost",18,2);
			pack.AddFieldDouble("accumulate_profit",18,2);
			pack.AddFieldInt("error_no");
			pack.AddFieldStr("error_info",1024);
			pack.AddFieldChar("process_status");
			pack.AddFieldInt("fund_id");
			pack.AddFieldInt("asset_id");
			pack.AddFieldInt("combi_id");
			pack.AddFieldStr("invest_typename",128);
			pack.AddFieldDouble("full_price",20,12);
			pack.AddFieldInt("market_no");
		}

		/// <summary>
		/// AddValue takes no field name, so each value lands in the header column at the same
		/// position; this list must stay in the exact order of PackRowHeader.
		/// </summary>
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_business_date);pack.AddValue(_batch_id);pack.AddValue(_trade_date);pack.AddValue(_report_code);pack.AddValue(_stockholder_id);pack.AddValue(_position_type_name_imp);pack.AddValue(_current_amount);pack.AddValue(_cost_price);pack.AddValue(_current_cost);pack.AddValue(_accumulate_profit);pack.AddValue(_error_no);pack.AddValue(_error_info);pack.AddValue(_process_status);pack.AddValue(_fund_id);pack.AddValue(_asset_id);pack.AddValue(_combi_id);pack.AddValue(_invest_typename);pack.AddValue(_full_price);pack.AddValue(_market_no);
		}

		/// <summary>
		/// Reads go by field name, so the order here does not matter; each read supplies a fallback
		/// of 0, an empty string or a space, the same starting values the constructor sets.
		/// </summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_business_date =unpack.GetInt("business_date",0);
			_batch_id =unpack.GetInt("batch_id",0);
			_trade_date =unpack.GetInt("trade_date",0);
			_report_code =unpack.GetStr("report_code","");
			_stockholder_id =unpack.GetStr("stockholder_id","");
			_position_type_name_imp =unpack.GetStr("position_type_name_imp","");
			_current_amount =unpack.GetDouble("current_amount",0);
			_cost_price =unpack.GetDouble("cost_price",0);
			_current_cost =unpack.GetDouble("current_cost",0);
			_accumulate_profit =unpack.GetDouble("accumulate_profit",0);
			_error_no =unpack.GetInt("error_no",0);
			_error_info =unpack.GetStr("error_info","");
			_process_status =unpack.GetChar("process_status",' ');
			_fund_id =unpack.GetInt("fund_id",0);
			_asset_id =unpack.GetInt("asset_id",0);
			_combi_id =unpack.GetInt("combi_id",0);
			_invest_typename =unpack.GetStr("invest_typename","");
			_full_price =unpack.GetDouble("full_price",0);
			_market_no =unpack.GetInt("market_no",0);
		}
		#endregion

		/// <summary>
		/// Only the string and char fields need explicit starting values; ints and doubles already
		/// start at zero by default in C#.
		/// </summary>
		public jy_ostockimp()
		{
_report_code="";_stockholder_id="";_position_type_name_imp="";_error_info="";_process_status=' ';_invest_typename="";}

	}
}
