/*
 * Holds one row of per-fund stock holding figures and moves it through a T2 packer in the same way
 * as the futures detail row. PackRowHeader declares fifteen columns, PackRow appends the values in
 * that column order, and UnpackRow reads each column back by name, falling back to 0 or an empty
 * string. It reuses several column-name indices from the futures row, such as 78, 160, 206, 686
 * and 2300, so both rows emit those columns under the same names. Each string setter checks its
 * value with CheckString against the width the header declares.
 */
namespace O.Common.LogicServiceOP {
	using StringResources;
	using RuntimeSupport;
	using O.Common.T2;
	using HSUCF.Communication;
	using System.Runtime.CompilerServices;
	
	
	public class cx_ofixedfundequitydetail : LSParamBase {
		
		// Field members
		private int _fund_id;
		private string _fund_name;
		private string _report_code;
		private string _stock_name;
		private double _current_amount;
		private double _cost_price;
		private double _last_price;
		private double _current_cost;
		private double _stock_asset_value;
		private double _floating_profit;
		private double _profit_ratio;
		private double _asset_ratio_of_stock;
		private double _asset_ratio_of_total;
		private string _currency_no;
		private double _direct_exchange_price;
		
		// Property declarations
		public int FundId {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _fund_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_fund_id = value;
			}
		}
		
		public string FundName {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _fund_name;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.CheckString(ref value, EncodedStrings.Get(160), 256);
				_fund_name = value;
			}
		}
		
		public string ReportCode {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _report_code;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.CheckString(ref value, EncodedStrings.Get(206), 32);
				_report_code = value;
			}
		}
		
		public string StockName {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _stock_name;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				// Width 128 matches the stock-name column in PackRowHeader, and the check is keyed
				// by the same name index, 182.
				this.CheckString(ref value, EncodedStrings.Get(182), 128);
				_stock_name = value;
			}
		}
		
		public double CurrentAmount {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _current_amount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_current_amount = value;
			}
		}
		
		public double CostPrice {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _cost_price;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_cost_price = value;
			}
		}
		
		public double LastPrice {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _last_price;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_last_price = value;
			}
		}
		
		public double CurrentCost {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _current_cost;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_current_cost = value;
			}
		}
		
		public double StockAssetValue {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _stock_asset_value;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_stock_asset_value = value;
			}
		}
		
		public double FloatingProfit {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _floating_profit;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_floating_profit = value;
			}
		}
		
		public double ProfitRatio {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _profit_ratio;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_profit_ratio = value;
			}
		}
		
		public double AssetRatioOfStock {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _asset_ratio_of_stock;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_asset_ratio_of_stock = value;
			}
		}
		
		public double AssetRatioOfTotal {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _asset_ratio_of_total;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_asset_ratio_of_total = value;
			}
		}
		
		public string CurrencyNo {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _currency_no;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				// At width 3 the currency column is the narrowest one here, so CheckString
				// enforces that limit on the value before it is stored.
				this.CheckString(ref value, EncodedStrings.Get(2376), 3);
				_currency_no = value;
			}
		}
		
		public double DirectExchangePrice {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _direct_exchange_price;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_direct_exchange_price = value;
			}
		}
		
		/// <summary>
		/// Unlike the futures row, the text columns are not all at the front: the currency string,
		/// width 3, sits between the ratio doubles and the last double. The size pairs are (20, 4)
		/// for the amount, (20, 12) for cost, last and exchange prices, (18, 2) for current cost,
		/// asset value and profit, and (15, 8) for the three ratios.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack) {
			pack.AddFieldInt(EncodedStrings.Get(78));
			pack.AddFieldStr(EncodedStrings.Get(160), 256);
			pack.AddFieldStr(EncodedStrings.Get(206), 32);
			pack.AddFieldStr(EncodedStrings.Get(182), 128);
			pack.AddFieldDouble(EncodedStrings.Get(686), 20, 4);
			pack.AddFieldDouble(EncodedStrings.Get(826), 20, 12);
			pack.AddFieldDouble(EncodedStrings.Get(758), 20, 12);
			pack.AddFieldDouble(EncodedStrings.Get(2402), 18, 2);
			pack.AddFieldDouble(EncodedStrings.Get(304), 18, 2);
			pack.AddFieldDouble(EncodedStrings.Get(2300), 18, 2);
			pack.AddFieldDouble(EncodedStrings.Get(2430), 15, 8);
			pack.AddFieldDouble(EncodedStrings.Get(2458), 15, 8);
			pack.AddFieldDouble(EncodedStrings.Get(2502), 15, 8);
			pack.AddFieldStr(EncodedStrings.Get(2376), 3);
			pack.AddFieldDouble(EncodedStrings.Get(2546), 20, 12);
		}
		
		/// <summary>
		/// Values carry no names, so this sequence has to track PackRowHeader entry for entry,
		/// including the currency string in fourteenth place, just before the exchange price.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack) {
			pack.AddValue(_fund_id);
			pack.AddValue(_fund_name);
			pack.AddValue(_report_code);
			pack.AddValue(_stock_name);
			pack.AddValue(_current_amount);
			pack.AddValue(_cost_price);
			pack.AddValue(_last_price);
			pack.AddValue(_current_cost);
			pack.AddValue(_stock_asset_value);
			pack.AddValue(_floating_profit);
			pack.AddValue(_profit_ratio);
			pack.AddValue(_asset_ratio_of_stock);
			pack.AddValue(_asset_ratio_of_total);
			pack.AddValue(_currency_no);
			pack.AddValue(_direct_exchange_price);
		}
		
		/// <summary>
		/// Lookup by name makes the read order free; it is only kept parallel to the header. Each
		/// assignment writes the field directly, so no CheckString width limit applies to unpacked
		/// text, not even the 3-wide currency code.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack) {
			_fund_id = unpack.GetInt(EncodedStrings.Get(78), 0);
			_fund_name = unpack.GetStr(EncodedStrings.Get(160), "");
			_report_code = unpack.GetStr(EncodedStrings.Get(206), "");
			_stock_name = unpack.GetStr(EncodedStrings.Get(182), "");
			_current_amount = unpack.GetDouble(EncodedStrings.Get(686), 0);
			_cost_price = unpack.GetDouble(EncodedStrings.Get(826), 0);
			_last_price = unpack.GetDouble(EncodedStrings.Get(758), 0);
			_current_cost = unpack.GetDouble(EncodedStrings.Get(2402), 0);
			_stock_asset_value = unpack.GetDouble(EncodedStrings.Get(304), 0);
			_floating_profit = unpack.GetDouble(EncodedStrings.Get(2300), 0);
			_profit_ratio = unpack.GetDouble(EncodedStrings.Get(2430), 0);
			_asset_ratio_of_stock = unpack.GetDouble(EncodedStrings.Get(2458), 0);
			_asset_ratio_of_total = unpack.GetDouble(EncodedStrings.Get(2502), 0);
			// A missing currency column leaves an empty string, the same value the constructor
			// sets.
			_currency_no = unpack.GetStr(EncodedStrings.Get(2376), "");
			_direct_exchange_price = unpack.GetDouble(EncodedStrings.Get(2546), 0);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public cx_ofixedfundequitydetail() : 
				base() {
			// ModuleInitializer.Initialize runs first. All four string fields, the currency code
			// among them, then start empty, while the fund id and the ten doubles stay zero.
			ModuleInitializer.Initialize();
			_fund_name = "";
			_report_code = "";
			_stock_name = "";
			_currency_no = "";
		}
	}
}
