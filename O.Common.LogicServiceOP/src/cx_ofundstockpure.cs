/*
 * Holds one row of fund holding data (27 values: ids, names, amounts, prices, costs and profits)
 * and converts it to and from T2 packer rows through LSParamBase. A caller writes a table by
 * calling PackRowHeader once to declare the columns, then PackRow for each row. PackRow adds
 * values by position, so its order must stay identical to the header's. UnpackRow instead reads
 * each column by name and fills absent columns with 0, an empty string or a space. Each string
 * property passes its new value to the base class's CheckString with the same name and width that
 * the header declares.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.Public;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// Inherits CheckString and the three overridden pack/unpack members from LSParamBase; in the
	/// shown code the class adds only per-field storage on top of them.
	/// </summary>
	public class cx_ofundstockpure : LSParamBase
	{
		/// <summary>
		/// The backing fields below are declared in the same order as the columns in PackRowHeader
		/// and the values in PackRow, which makes the two easy to compare when a field is added.
		/// </summary>
		private int _fund_id;

		private string _fund_name;

		private string _report_code;

		private string _stock_name;

		private double _current_amount;

		private double _last_price;

		private int _stock_type;

		private string _asset_type;

		private double _outstanding_share;

		private int _market_no;

		private double _total_share;

		private double _net_value;

		private double _total_value;

		private double _original_real_profit;

		private double _original_real_cost;

		private int _dim_id;

		private string _dim_name;

		private double _market_deal_amount;

		private double _current_cost;

		private double _open_cost;

		private double _total_close_profit;

		private int _multiple;

		/// <summary>
		/// _position_type is the only char field; both the constructor and UnpackRow default it to
		/// a space rather than the char default '\0'.
		/// </summary>
		private char _position_type;

		private double _total_profit;

		private double _nav;

		private double _year_profit;

		private double _cost_price;

		public int FundId
		{
			// Every accessor in this class is marked NoInlining, which keeps the JIT from inlining
			// it into callers; the getters and setters themselves only read or write the backing
			// field.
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

		public string FundName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _fund_name;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The name and width 256 given here match the FUND_NAME column in PackRowHeader;
				// if a column width changes, both places need the same number.
				CheckString(ref value, "FUND_NAME", 256);
				_fund_name = value;
			}
		}

		public string ReportCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _report_code;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				CheckString(ref value, "REPORT_CODE", 32);
				_report_code = value;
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
				CheckString(ref value, "STOCK_NAME", 128);
				_stock_name = value;
			}
		}

		/// <summary>
		/// Numeric setters such as this one store the value with no check, so no range or sign
		/// limit is enforced at this level.
		/// </summary>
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

		public double LastPrice
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _last_price;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_last_price = value;
			}
		}

		public int StockType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _stock_type;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_stock_type = value;
			}
		}

		/// <summary>
		/// ASSET_TYPE is a string checked against width 32, unlike the int STOCK_TYPE above.
		/// </summary>
		public string AssetType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _asset_type;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				CheckString(ref value, "ASSET_TYPE", 32);
				_asset_type = value;
			}
		}

		public double OutstandingShare
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _outstanding_share;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_outstanding_share = value;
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

		public double TotalShare
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _total_share;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_total_share = value;
			}
		}

		public double NetValue
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _net_value;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_net_value = value;
			}
		}

		public double TotalValue
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _total_value;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_total_value = value;
			}
		}

		public double OriginalRealProfit
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _original_real_profit;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_original_real_profit = value;
			}
		}

		public double OriginalRealCost
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _original_real_cost;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_original_real_cost = value;
			}
		}

		public int DimId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _dim_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_dim_id = value;
			}
		}

		public string DimName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _dim_name;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				CheckString(ref value, "DIM_NAME", 128);
				_dim_name = value;
			}
		}

		public double MarketDealAmount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _market_deal_amount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_market_deal_amount = value;
			}
		}

		public double CurrentCost
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _current_cost;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_current_cost = value;
			}
		}

		public double OpenCost
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _open_cost;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_open_cost = value;
			}
		}

		public double TotalCloseProfit
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _total_close_profit;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_total_close_profit = value;
			}
		}

		public int Multiple
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _multiple;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_multiple = value;
			}
		}

		/// <summary>
		/// PackRow sends this value with AddValue on a char, into the one column PackRowHeader
		/// declares with AddFieldChar.
		/// </summary>
		public char PositionType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _position_type;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_position_type = value;
			}
		}

		public double TotalProfit
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _total_profit;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_total_profit = value;
			}
		}

		public double Nav
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _nav;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_nav = value;
			}
		}

		public double YearProfit
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _year_profit;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_year_profit = value;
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

		/// <summary>
		/// Declares the 27 columns in the fixed order PackRow follows: five int columns, five
		/// string columns with widths, one char column and sixteen double columns. Each double
		/// column is given two numbers: (20,4) for the four amount and share columns, (18,2) for
		/// the nine value, cost and profit columns, (18,4) for NAV and (20,12) for LAST_PRICE and
		/// COST_PRICE.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("FUND_ID");
			pack.AddFieldStr("FUND_NAME", 256);
			pack.AddFieldStr("REPORT_CODE", 32);
			pack.AddFieldStr("STOCK_NAME", 128);
			pack.AddFieldDouble("CURRENT_AMOUNT", 20, 4);
			pack.AddFieldDouble("LAST_PRICE", 20, 12);
			pack.AddFieldInt("STOCK_TYPE");
			pack.AddFieldStr("ASSET_TYPE", 32);
			pack.AddFieldDouble("OUTSTANDING_SHARE", 20, 4);
			pack.AddFieldInt("MARKET_NO");
			pack.AddFieldDouble("TOTAL_SHARE", 20, 4);
			pack.AddFieldDouble("NET_VALUE", 18, 2);
			pack.AddFieldDouble("TOTAL_VALUE", 18, 2);
			pack.AddFieldDouble("ORIGINAL_REAL_PROFIT", 18, 2);
			pack.AddFieldDouble("ORIGINAL_REAL_COST", 18, 2);
			pack.AddFieldInt("DIM_ID");
			pack.AddFieldStr("DIM_NAME", 128);
			pack.AddFieldDouble("MARKET_DEAL_AMOUNT", 20, 4);
			pack.AddFieldDouble("CURRENT_COST", 18, 2);
			pack.AddFieldDouble("OPEN_COST", 18, 2);
			pack.AddFieldDouble("TOTAL_CLOSE_PROFIT", 18, 2);
			pack.AddFieldInt("MULTIPLE");
			pack.AddFieldChar("POSITION_TYPE");
			pack.AddFieldDouble("TOTAL_PROFIT", 18, 2);
			pack.AddFieldDouble("NAV", 18, 4);
			pack.AddFieldDouble("YEAR_PROFIT", 18, 2);
			pack.AddFieldDouble("COST_PRICE", 20, 12);
		}

		/// <summary>
		/// Appends this object's values by position, one per header column: the Nth AddValue fills
		/// the Nth field declared in PackRowHeader. A new property has to go into both methods at
		/// the same position, or every later value lands in the wrong column.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_fund_id);
			pack.AddValue(_fund_name);
			pack.AddValue(_report_code);
			pack.AddValue(_stock_name);
			pack.AddValue(_current_amount);
			pack.AddValue(_last_price);
			pack.AddValue(_stock_type);
			pack.AddValue(_asset_type);
			pack.AddValue(_outstanding_share);
			pack.AddValue(_market_no);
			pack.AddValue(_total_share);
			pack.AddValue(_net_value);
			pack.AddValue(_total_value);
			pack.AddValue(_original_real_profit);
			pack.AddValue(_original_real_cost);
			pack.AddValue(_dim_id);
			pack.AddValue(_dim_name);
			pack.AddValue(_market_deal_amount);
			pack.AddValue(_current_cost);
			pack.AddValue(_open_cost);
			pack.AddValue(_total_close_profit);
			pack.AddValue(_multiple);
			pack.AddValue(_position_type);
			pack.AddValue(_total_profit);
			pack.AddValue(_nav);
			pack.AddValue(_year_profit);
			pack.AddValue(_cost_price);
		}

		/// <summary>
		/// Reads each column by name, so the incoming column order does not matter, and a missing
		/// column yields the default passed as the second argument. The fields are assigned
		/// directly, bypassing the property setters, so CheckString is not applied to unpacked
		/// strings.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_fund_id = unpack.GetInt("FUND_ID", 0);
			_fund_name = unpack.GetStr("FUND_NAME", "");
			_report_code = unpack.GetStr("REPORT_CODE", "");
			_stock_name = unpack.GetStr("STOCK_NAME", "");
			_current_amount = unpack.GetDouble("CURRENT_AMOUNT", 0d);
			_last_price = unpack.GetDouble("LAST_PRICE", 0d);
			_stock_type = unpack.GetInt("STOCK_TYPE", 0);
			_asset_type = unpack.GetStr("ASSET_TYPE", "");
			_outstanding_share = unpack.GetDouble("OUTSTANDING_SHARE", 0d);
			_market_no = unpack.GetInt("MARKET_NO", 0);
			_total_share = unpack.GetDouble("TOTAL_SHARE", 0d);
			_net_value = unpack.GetDouble("NET_VALUE", 0d);
			_total_value = unpack.GetDouble("TOTAL_VALUE", 0d);
			_original_real_profit = unpack.GetDouble("ORIGINAL_REAL_PROFIT", 0d);
			_original_real_cost = unpack.GetDouble("ORIGINAL_REAL_COST", 0d);
			_dim_id = unpack.GetInt("DIM_ID", 0);
			_dim_name = unpack.GetStr("DIM_NAME", "");
			_market_deal_amount = unpack.GetDouble("MARKET_DEAL_AMOUNT", 0d);
			_current_cost = unpack.GetDouble("CURRENT_COST", 0d);
			_open_cost = unpack.GetDouble("OPEN_COST", 0d);
			_total_close_profit = unpack.GetDouble("TOTAL_CLOSE_PROFIT", 0d);
			_multiple = unpack.GetInt("MULTIPLE", 0);
			// POSITION_TYPE falls back to a space, the same value the constructor sets.
			_position_type = unpack.GetChar("POSITION_TYPE", ' ');
			_total_profit = unpack.GetDouble("TOTAL_PROFIT", 0d);
			_nav = unpack.GetDouble("NAV", 0d);
			_year_profit = unpack.GetDouble("YEAR_PROFIT", 0d);
			_cost_price = unpack.GetDouble("COST_PRICE", 0d);
		}

		/// <summary>
		/// Starts the strings as empty rather than null and the char as a space, the same values
		/// UnpackRow uses for missing columns. A new object therefore packs the same row as one
		/// unpacked from a source with none of these columns; the numeric fields keep their zero
		/// default.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public cx_ofundstockpure()
		{
			_fund_name = "";
			_report_code = "";
			_stock_name = "";
			_asset_type = "";
			_dim_name = "";
			_position_type = ' ';
		}
	}
}
