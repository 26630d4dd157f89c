/*
 * Holds one row of twenty-one stock position fields: holder and stock identity, names, mortgaged,
 * enabled and current amounts, fund, asset and market numbers, account type, cost price, cost and
 * profit figures, the operator, terminal and business date, and an import flag with error text. It
 * crosses the T2 format in three steps: PackRowHeader declares the columns, PackRow writes values
 * positionally in that order, and UnpackRow reads them back by name. String setters run
 * CheckString with limits that mirror the declared widths; the other setters store values
 * unchanged.
 */
using HSUCF.Communication;
using O.Common.T2;
using System.Runtime.CompilerServices;
using O.Common.GlobalContext;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// Eight of these columns (stockholder_id, stock_code, account_str, error_info, import_flag,
	/// operator_no, business_date, current_amount) appear in jy_oimport_stockimportresult with the
	/// same names, types and string limits, though in a different order.
	/// </summary>
	public class jy_oimport_stockimportselect : LSParamBase
	{
		private string _stockholder_id = "";
		private string _stock_name = "";
		private string _position_type_name_imp = "";
		private double _mortgage_amount = 0;
		private double _enable_amount = 0;
		private double _current_amount = 0;
		private int _operator_no = 0;
		private char _import_flag = ' ';
		private string _error_info = "";
		private int _business_date = 0;
		private string _stock_code = "";
		private int _fund_id = 0;
		private int _asset_id = 0;
		private string _account_str = "";
		private char _capital_account_type = ' ';
		private int _market_no = 0;
		private string _invest_typename = "";
		private double _cost_price = 0;
		private double _occur_cost = 0;
		private double _occur_profit = 0;
		private int _terminal_id = 0;

		public string StockholderId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _stockholder_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// Each string setter in this class passes value by ref to CheckString with its
				// property name and a limit, so the stored value may differ from the one assigned;
				// the limits 20, 128, 32, 1024, 32, 128 and 128 are the widths PackRowHeader gives
				// the matching columns.
				this.CheckString(ref value, "StockholderId", 20);
				_stockholder_id = value;
			}
		}

		public string StockName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _stock_name;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.CheckString(ref value, "StockName", 128);
				_stock_name = value;
			}
		}

		public string PositionTypeNameImp
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _position_type_name_imp;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.CheckString(ref value, "PositionTypeNameImp", 32);
				_position_type_name_imp = value;
			}
		}

		public double MortgageAmount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _mortgage_amount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The numeric setters do no range check, so negative or fractional amounts are
				// stored and later packed exactly as assigned.
				_mortgage_amount = value;
			}
		}

		public double EnableAmount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _enable_amount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_enable_amount = value;
			}
		}

		public double CurrentAmount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _current_amount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_current_amount = value;
			}
		}

		public int OperatorNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _operator_no;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_operator_no = value;
			}
		}

		public char ImportFlag
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _import_flag;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_import_flag = value;
			}
		}

		public string ErrorInfo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _error_info;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.CheckString(ref value, "ErrorInfo", 1024);
				_error_info = value;
			}
		}

		public int BusinessDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _business_date;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_business_date = value;
			}
		}

		public string StockCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _stock_code;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.CheckString(ref value, "StockCode", 32);
				_stock_code = value;
			}
		}

		public int FundId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _fund_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_fund_id = value;
			}
		}

		public int AssetId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _asset_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_asset_id = value;
			}
		}

		public string AccountStr
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _account_str;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.CheckString(ref value, "AccountStr", 128);
				_account_str = value;
			}
		}

		/// <summary>
		/// Starts as a space in the initializer and constructor, and UnpackRow passes a space as
		/// its fallback, so a space is what this field holds when nothing has set it.
		/// </summary>
		public char CapitalAccountType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _capital_account_type;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_capital_account_type = value;
			}
		}

		public int MarketNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _market_no;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_market_no = value;
			}
		}

		public string InvestTypename
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _invest_typename;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.CheckString(ref value, "InvestTypename", 128);
				_invest_typename = value;
			}
		}

		public double CostPrice
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _cost_price;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_cost_price = value;
			}
		}

		public double OccurCost
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _occur_cost;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_occur_cost = value;
			}
		}

		public double OccurProfit
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _occur_profit;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_occur_profit = value;
			}
		}

		public int TerminalId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _terminal_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_terminal_id = value;
			}
		}

		/// <summary>
		/// Declares the columns in the order PackRow must follow; the two numbers after each double
		/// name differ by column: 20,4 for the three amounts, 20,12 for cost_price, and 18,2 for
		/// occur_cost and occur_profit.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldStr("stockholder_id",20);
			pack.AddFieldStr("stock_name",128);
			pack.AddFieldStr("position_type_name_imp",32);
			pack.AddFieldDouble("mortgage_amount",20,4);
			pack.AddFieldDouble("enable_amount",20,4);
			pack.AddFieldDouble("current_amount",20,4);
			pack.AddFieldInt("operator_no");
			pack.AddFieldChar("import_flag");
			pack.AddFieldStr("error_info",1024);
			pack.AddFieldInt("business_date");
			pack.AddFieldStr("stock_code",32);
			pack.AddFieldInt("fund_id");
			pack.AddFieldInt("asset_id");
			pack.AddFieldStr("account_str",128);
			pack.AddFieldChar("capital_account_type");
			pack.AddFieldInt("market_no");
			pack.AddFieldStr("invest_typename",128);
			pack.AddFieldDouble("cost_price",20,12);
			pack.AddFieldDouble("occur_cost",18,2);
			pack.AddFieldDouble("occur_profit",18,2);
			pack.AddFieldInt("terminal_id");
		}

		/// <summary>
		/// Twenty-one AddValue calls, one per column in header order; since AddValue gets no name,
		/// position alone ties a value to its column, and an extra, missing or swapped call shifts
		/// the rest of the row out of line.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_stockholder_id);
			pack.AddValue(_stock_name);
			pack.AddValue(_position_type_name_imp);
			pack.AddValue(_mortgage_amount);
			pack.AddValue(_enable_amount);
			pack.AddValue(_current_amount);
			pack.AddValue(_operator_no);
			pack.AddValue(_import_flag);
			pack.AddValue(_error_info);
			pack.AddValue(_business_date);
			pack.AddValue(_stock_code);
			pack.AddValue(_fund_id);
			pack.AddValue(_asset_id);
			pack.AddValue(_account_str);
			pack.AddValue(_capital_account_type);
			pack.AddValue(_market_no);
			pack.AddValue(_invest_typename);
			pack.AddValue(_cost_price);
			pack.AddValue(_occur_cost);
			pack.AddValue(_occur_profit);
			pack.AddValue(_terminal_id);
		}

		/// <summary>
		/// Reads each of the twenty-one columns by name, so this order need not follow the header,
		/// and each read passes a fallback equal to the field's initial value; values go straight
		/// into the fields, bypassing the CheckString limits the setters apply.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_stockholder_id = unpack.GetStr("stockholder_id", "");
			_stock_name = unpack.GetStr("stock_name", "");
			_position_type_name_imp = unpack.GetStr("position_type_name_imp", "");
			_mortgage_amount = unpack.GetDouble("mortgage_amount", 0d);
			_enable_amount = unpack.GetDouble("enable_amount", 0d);
			_current_amount = unpack.GetDouble("current_amount", 0d);
			_operator_no = unpack.GetInt("operator_no", 0);
			_import_flag = unpack.GetChar("import_flag", ' ');
			_error_info = unpack.GetStr("error_info", "");
			_business_date = unpack.GetInt("business_date", 0);
			_stock_code = unpack.GetStr("stock_code", "");
			_fund_id = unpack.GetInt("fund_id", 0);
			_asset_id = unpack.GetInt("asset_id", 0);
			_account_str = unpack.GetStr("account_str", "");
			_capital_account_type = unpack.GetChar("capital_account_type", ' ');
			_market_no = unpack.GetInt("market_no", 0);
			_invest_typename = unpack.GetStr("invest_typename", "");
			_cost_price = unpack.GetDouble("cost_price", 0d);
			_occur_cost = unpack.GetDouble("occur_cost", 0d);
			_occur_profit = unpack.GetDouble("occur_profit", 0d);
			_terminal_id = unpack.GetInt("terminal_id", 0);
		}

		/// <summary>
		/// Sets the string and char fields to the same values their initializers give, leaving
		/// every numeric field at zero.
		/// </summary>
		public jy_oimport_stockimportselect():base()
		{
			_stockholder_id="";
			_stock_name="";
			_position_type_name_imp="";
			_import_flag=' ';
			_error_info="";
			_stock_code="";
			_account_str="";
			_capital_account_type=' ';
			_invest_typename="";
		}
	};
}
