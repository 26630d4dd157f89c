/*
 * Holds one fund's asset, profit, position and net-value figures as a single row that is written
 * to and read from T2 packers. PackRowHeader declares 41 columns with names, string length or
 * numeric width and decimal places. PackRow appends the field values by position only, so its
 * order must match the header's order exactly. UnpackRow reads each column back by name, passing
 * 0, 0.0 or an empty string as the default for each getter. Adding or removing a value means
 * changing the field, the property and all three methods together.
 */
using HSUCF.Communication;
using O.Common.T2;
using System.Runtime.CompilerServices;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// Overrides PackRowHeader, PackRow and UnpackRow from LSParamBase. PackRow adds values without
	/// column names, so a packer that already holds this class's header is needed for the values to
	/// land in the right columns. The class only stores what callers or UnpackRow give it. No
	/// property is computed from another, so TotalValue is not kept equal to the sum of the asset
	/// fields here, and CurrentDrawdownRate is not derived from YearMaxNav.
	/// </summary>
	public class cx_orptfundasset : LSParamBase
	{
		/// <summary>
		/// Each private field backs exactly one property. The pack and unpack methods read and
		/// write these fields directly rather than going through the properties, so no setter logic
		/// runs during packing or unpacking.
		/// </summary>
		private int _fund_id;

		/// <summary>
		/// Set to an empty string by the constructor, so a new row never packs a null name even if
		/// FundName is never assigned.
		/// </summary>
		private string _fund_name;

		private double _initial_investment;

		private double _total_value;

		private double _total_profit;

		private double _current_cash;

		private double _security_asset;

		/// <summary>
		/// The Nav, TotalNav, YesterdayNav and YearMaxNav values are declared on the wire with 4
		/// decimal places. NetValue below is declared with only 2, so the two are not
		/// interchangeable columns.
		/// </summary>
		private double _nav;

		private double _yield_rate;

		private double _fund_position_ratio;

		private double _fund_position_change;

		private double _net_value;

		private double _net_value_change;

		private double _futures_asset;

		private double _stock_asset_value;

		private double _bond_asset;

		private double _fund_asset;

		private double _hg_asset;

		private double _option_asset;

		private double _other_asset;

		private double _warrant_asset;

		private double _debt_asset;

		private double _receivable;

		private double _payable;

		private double _year_yield_rate;

		private double _year_max_nav;

		private double _current_drawdown_rate;

		private double _year_profit;

		private double _begin_stock_position_ratio;

		private double _stock_floating_profit;

		private double _bond_floating_profit;

		private double _fund_floating_profit;

		private double _floating_profit;

		private double _new_profit;

		private double _bond_cost;

		private double _fund_cost;

		private double _stock_cost;

		private double _option_asset_fa;

		private double _total_nav;

		private double _yesterday_nav;

		private double _futures_market_value;

		/// <summary>
		/// This is the only integer column. It is declared with AddFieldInt and read with GetInt,
		/// while every other numeric value travels as a double.
		/// </summary>
		public int FundId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._fund_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._fund_id = value;
			}
		}

		public string FundName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._fund_name;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The value is passed by ref to the base class's CheckString under the name
				// "FundName" with a limit of 256, the same length PackRowHeader declares for this
				// column. The stored string is whatever that call leaves in value.
				base.CheckString(ref value, "FundName", 256);
				// Assigned only after CheckString returns, so anything that call changes in value
				// is what gets kept. UnpackRow bypasses this setter, so names read from a message
				// are never passed through CheckString.
				this._fund_name = value;
			}
		}

		public double InitialInvestment
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._initial_investment;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._initial_investment = value;
			}
		}

		public double TotalValue
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._total_value;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._total_value = value;
			}
		}

		public double TotalProfit
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._total_profit;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._total_profit = value;
			}
		}

		public double CurrentCash
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._current_cash;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._current_cash = value;
			}
		}

		public double SecurityAsset
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._security_asset;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._security_asset = value;
			}
		}

		/// <summary>
		/// Packed with 4 decimal places, compared with 2 for the money amounts.
		/// </summary>
		public double Nav
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._nav;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._nav = value;
			}
		}

		/// <summary>
		/// One of seven ratio-like columns declared with width 15 and 8 decimal places. The others
		/// are FundPositionRatio, FundPositionChange, NetValueChange, YearYieldRate,
		/// CurrentDrawdownRate and BeginStockPositionRatio.
		/// </summary>
		public double YieldRate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._yield_rate;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._yield_rate = value;
			}
		}

		public double FundPositionRatio
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._fund_position_ratio;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._fund_position_ratio = value;
			}
		}

		public double FundPositionChange
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._fund_position_change;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._fund_position_change = value;
			}
		}

		/// <summary>
		/// Declared with width 18 and 2 decimals, like the money amounts, unlike Nav. Its paired
		/// NetValueChange column uses 8 decimals.
		/// </summary>
		public double NetValue
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._net_value;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._net_value = value;
			}
		}

		public double NetValueChange
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._net_value_change;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._net_value_change = value;
			}
		}

		public double FuturesAsset
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._futures_asset;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._futures_asset = value;
			}
		}

		public double StockAssetValue
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._stock_asset_value;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._stock_asset_value = value;
			}
		}

		public double BondAsset
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._bond_asset;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._bond_asset = value;
			}
		}

		public double FundAsset
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._fund_asset;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._fund_asset = value;
			}
		}

		public double HgAsset
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._hg_asset;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._hg_asset = value;
			}
		}

		public double OptionAsset
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._option_asset;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._option_asset = value;
			}
		}

		public double OtherAsset
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._other_asset;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._other_asset = value;
			}
		}

		public double WarrantAsset
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._warrant_asset;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._warrant_asset = value;
			}
		}

		public double DebtAsset
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._debt_asset;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._debt_asset = value;
			}
		}

		public double Receivable
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._receivable;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._receivable = value;
			}
		}

		public double Payable
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._payable;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._payable = value;
			}
		}

		public double YearYieldRate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._year_yield_rate;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._year_yield_rate = value;
			}
		}

		/// <summary>
		/// Stored independently of Nav. Nothing in this class updates it when Nav rises.
		/// </summary>
		public double YearMaxNav
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._year_max_nav;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._year_max_nav = value;
			}
		}

		/// <summary>
		/// Set directly by callers or by UnpackRow. No calculation from Nav or YearMaxNav happens
		/// in this class.
		/// </summary>
		public double CurrentDrawdownRate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._current_drawdown_rate;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._current_drawdown_rate = value;
			}
		}

		public double YearProfit
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._year_profit;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._year_profit = value;
			}
		}

		public double BeginStockPositionRatio
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._begin_stock_position_ratio;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._begin_stock_position_ratio = value;
			}
		}

		public double StockFloatingProfit
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._stock_floating_profit;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._stock_floating_profit = value;
			}
		}

		public double BondFloatingProfit
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._bond_floating_profit;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._bond_floating_profit = value;
			}
		}

		public double FundFloatingProfit
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._fund_floating_profit;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._fund_floating_profit = value;
			}
		}

		public double FloatingProfit
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._floating_profit;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._floating_profit = value;
			}
		}

		public double NewProfit
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._new_profit;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._new_profit = value;
			}
		}

		public double BondCost
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._bond_cost;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._bond_cost = value;
			}
		}

		public double FundCost
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._fund_cost;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._fund_cost = value;
			}
		}

		public double StockCost
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._stock_cost;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._stock_cost = value;
			}
		}

		/// <summary>
		/// A separate column from OptionAsset with its own name, "OptionAssetFa". Both are declared
		/// with 2 decimals and are packed at different positions.
		/// </summary>
		public double OptionAssetFa
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._option_asset_fa;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._option_asset_fa = value;
			}
		}

		public double TotalNav
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._total_nav;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._total_nav = value;
			}
		}

		public double YesterdayNav
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._yesterday_nav;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._yesterday_nav = value;
			}
		}

		public double FuturesMarketValue
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._futures_market_value;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._futures_market_value = value;
			}
		}

		/// <summary>
		/// Declares the row layout on the packer, in the exact order that PackRow later adds
		/// values. Reordering a line here without doing the same in PackRow shifts every following
		/// value into the wrong column. Of the 39 double columns, 28 use width 18 with 2 decimals,
		/// 4 use width 18 with 4 decimals, and 7 use width 15 with 8 decimals.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			// The first column. PackRow's first AddValue must therefore be the integer fund id.
			pack.AddFieldInt("FundId");
			// The declared length of 256 matches the limit passed to CheckString in the FundName
			// setter.
			pack.AddFieldStr("FundName", 256);
			// Double columns are declared through the ExtendPackMethod helper with a width and a
			// decimal count. Money amounts such as this one use width 18 and 2 decimals.
			ExtendPackMethod.AddFieldDouble(pack, "InitialInvestment", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "TotalValue", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "TotalProfit", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "CurrentCash", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "SecurityAsset", 18, 2);
			// Net-value columns use 4 decimals instead of 2.
			ExtendPackMethod.AddFieldDouble(pack, "Nav", 18, 4);
			// Rate columns use a narrower width of 15 but 8 decimals.
			ExtendPackMethod.AddFieldDouble(pack, "YieldRate", 15, 8);
			ExtendPackMethod.AddFieldDouble(pack, "FundPositionRatio", 15, 8);
			ExtendPackMethod.AddFieldDouble(pack, "FundPositionChange", 15, 8);
			ExtendPackMethod.AddFieldDouble(pack, "NetValue", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "NetValueChange", 15, 8);
			ExtendPackMethod.AddFieldDouble(pack, "FuturesAsset", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "StockAssetValue", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "BondAsset", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "FundAsset", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "HgAsset", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "OptionAsset", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "OtherAsset", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "WarrantAsset", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "DebtAsset", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "Receivable", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "Payable", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "YearYieldRate", 15, 8);
			ExtendPackMethod.AddFieldDouble(pack, "YearMaxNav", 18, 4);
			ExtendPackMethod.AddFieldDouble(pack, "CurrentDrawdownRate", 15, 8);
			ExtendPackMethod.AddFieldDouble(pack, "YearProfit", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "BeginStockPositionRatio", 15, 8);
			ExtendPackMethod.AddFieldDouble(pack, "StockFloatingProfit", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "BondFloatingProfit", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "FundFloatingProfit", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "FloatingProfit", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "NewProfit", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "BondCost", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "FundCost", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "StockCost", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "OptionAssetFa", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "TotalNav", 18, 4);
			ExtendPackMethod.AddFieldDouble(pack, "YesterdayNav", 18, 4);
			// The 41st and last column. PackRow must end with _futures_market_value to match.
			ExtendPackMethod.AddFieldDouble(pack, "FuturesMarketValue", 18, 2);
		}

		/// <summary>
		/// Appends one row of values to a packer whose header came from PackRowHeader. Values are
		/// matched to columns by position alone, so this list must keep the header's order and
		/// count of 41.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			// The raw fields are passed, so the 256 length check in the FundName setter does not
			// run here.
			pack.AddValue(this._fund_id);
			// Never null for a row built with the constructor, because the constructor sets this
			// field to an empty string.
			pack.AddValue(this._fund_name);
			pack.AddValue(this._initial_investment);
			pack.AddValue(this._total_value);
			pack.AddValue(this._total_profit);
			pack.AddValue(this._current_cash);
			pack.AddValue(this._security_asset);
			pack.AddValue(this._nav);
			pack.AddValue(this._yield_rate);
			pack.AddValue(this._fund_position_ratio);
			pack.AddValue(this._fund_position_change);
			pack.AddValue(this._net_value);
			pack.AddValue(this._net_value_change);
			pack.AddValue(this._futures_asset);
			pack.AddValue(this._stock_asset_value);
			pack.AddValue(this._bond_asset);
			pack.AddValue(this._fund_asset);
			pack.AddValue(this._hg_asset);
			pack.AddValue(this._option_asset);
			pack.AddValue(this._other_asset);
			pack.AddValue(this._warrant_asset);
			pack.AddValue(this._debt_asset);
			pack.AddValue(this._receivable);
			pack.AddValue(this._payable);
			pack.AddValue(this._year_yield_rate);
			pack.AddValue(this._year_max_nav);
			pack.AddValue(this._current_drawdown_rate);
			pack.AddValue(this._year_profit);
			pack.AddValue(this._begin_stock_position_ratio);
			pack.AddValue(this._stock_floating_profit);
			pack.AddValue(this._bond_floating_profit);
			pack.AddValue(this._fund_floating_profit);
			pack.AddValue(this._floating_profit);
			pack.AddValue(this._new_profit);
			pack.AddValue(this._bond_cost);
			pack.AddValue(this._fund_cost);
			pack.AddValue(this._stock_cost);
			pack.AddValue(this._option_asset_fa);
			pack.AddValue(this._total_nav);
			pack.AddValue(this._yesterday_nav);
			// The final value. Its position pairs it with the FuturesMarketValue column declared
			// last in the header.
			pack.AddValue(this._futures_market_value);
		}

		/// <summary>
		/// Reads a row back by column name, so unlike PackRow the order of these lines does not
		/// have to match the header. Each getter is given a default of 0, 0.0 or an empty string.
		/// Every field is overwritten on each call, so nothing from a previous row survives in this
		/// instance.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// A missing fund id comes back as the given default of 0, which cannot be told apart
			// from a real id of 0.
			this._fund_id = unpack.GetInt("FundId", 0);
			// Assigned straight to the field, skipping the FundName setter and its CheckString
			// call.
			this._fund_name = unpack.GetStr("FundName", "");
			this._initial_investment = unpack.GetDouble("InitialInvestment", 0.0);
			this._total_value = unpack.GetDouble("TotalValue", 0.0);
			this._total_profit = unpack.GetDouble("TotalProfit", 0.0);
			this._current_cash = unpack.GetDouble("CurrentCash", 0.0);
			this._security_asset = unpack.GetDouble("SecurityAsset", 0.0);
			this._nav = unpack.GetDouble("Nav", 0.0);
			this._yield_rate = unpack.GetDouble("YieldRate", 0.0);
			this._fund_position_ratio = unpack.GetDouble("FundPositionRatio", 0.0);
			this._fund_position_change = unpack.GetDouble("FundPositionChange", 0.0);
			this._net_value = unpack.GetDouble("NetValue", 0.0);
			this._net_value_change = unpack.GetDouble("NetValueChange", 0.0);
			this._futures_asset = unpack.GetDouble("FuturesAsset", 0.0);
			this._stock_asset_value = unpack.GetDouble("StockAssetValue", 0.0);
			this._bond_asset = unpack.GetDouble("BondAsset", 0.0);
			this._fund_asset = unpack.GetDouble("FundAsset", 0.0);
			this._hg_asset = unpack.GetDouble("HgAsset", 0.0);
			this._option_asset = unpack.GetDouble("OptionAsset", 0.0);
			this._other_asset = unpack.GetDouble("OtherAsset", 0.0);
			this._warrant_asset = unpack.GetDouble("WarrantAsset", 0.0);
			this._debt_asset = unpack.GetDouble("DebtAsset", 0.0);
			this._receivable = unpack.GetDouble("Receivable", 0.0);
			this._payable = unpack.GetDouble("Payable", 0.0);
			this._year_yield_rate = unpack.GetDouble("YearYieldRate", 0.0);
			this._year_max_nav = unpack.GetDouble("YearMaxNav", 0.0);
			this._current_drawdown_rate = unpack.GetDouble("CurrentDrawdownRate", 0.0);
			this._year_profit = unpack.GetDouble("YearProfit", 0.0);
			this._begin_stock_position_ratio = unpack.GetDouble("BeginStockPositionRatio", 0.0);
			this._stock_floating_profit = unpack.GetDouble("StockFloatingProfit", 0.0);
			this._bond_floating_profit = unpack.GetDouble("BondFloatingProfit", 0.0);
			this._fund_floating_profit = unpack.GetDouble("FundFloatingProfit", 0.0);
			this._floating_profit = unpack.GetDouble("FloatingProfit", 0.0);
			this._new_profit = unpack.GetDouble("NewProfit", 0.0);
			this._bond_cost = unpack.GetDouble("BondCost", 0.0);
			this._fund_cost = unpack.GetDouble("FundCost", 0.0);
			this._stock_cost = unpack.GetDouble("StockCost", 0.0);
			this._option_asset_fa = unpack.GetDouble("OptionAssetFa", 0.0);
			this._total_nav = unpack.GetDouble("TotalNav", 0.0);
			this._yesterday_nav = unpack.GetDouble("YesterdayNav", 0.0);
			// As with every double here, the default passed is 0.0, so an absent column and a true
			// zero read the same.
			this._futures_market_value = unpack.GetDouble("FuturesMarketValue", 0.0);
		}

		/// <summary>
		/// Initializes only the name. The 39 doubles and the id start at the language default of
		/// zero.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public cx_orptfundasset()
		{
			// An empty string rather than null, so PackRow and the FundName getter give an empty
			// name for a fresh row.
			this._fund_name = "";
		}
	}

}
