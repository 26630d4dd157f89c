/*
 * Holds one row of per-fund futures position figures and moves it to and from a T2 packer.
 * PackRowHeader declares ten columns by name, type and size. PackRow appends the field values in
 * that same column order, and UnpackRow fills the fields back by looking each column up by name.
 * Column names come from EncodedStrings.Get, and each index is reused across the header, the
 * string setters and UnpackRow, so a column keeps one name everywhere.
 */
namespace O.Common.LogicServiceOP {
	using StringResources;
	using RuntimeSupport;
	using O.Common.T2;
	using HSUCF.Communication;
	using System.Runtime.CompilerServices;
	
	
	public class cx_ofixedfundefuturesdetail : LSParamBase {
		
		// Field members
		private int _fund_id;
		private string _fund_name;
		private string _report_code;
		private string _position_type_name;
		private double _current_amount;
		private double _avg_price;
		private double _closing_price;
		private double _daily_profit;
		private double _floating_profit;
		private double _futures_used_margin;
		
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
				// CheckString gets the value by reference, with the column name and the width
				// declared in PackRowHeader (256 here), so it may change the value before it is
				// stored; the numeric setters store their value with no check.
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
		
		public string PositionTypeName {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _position_type_name;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this.CheckString(ref value, EncodedStrings.Get(2180), 32);
				_position_type_name = value;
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
		
		public double AvgPrice {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _avg_price;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_avg_price = value;
			}
		}
		
		public double ClosingPrice {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _closing_price;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_closing_price = value;
			}
		}
		
		public double DailyProfit {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _daily_profit;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_daily_profit = value;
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
		
		public double FuturesUsedMargin {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _futures_used_margin;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				_futures_used_margin = value;
			}
		}
		
		/// <summary>
		/// Declares the column layout: one int, three strings of widths 256, 32 and 32, then six
		/// doubles. Their size pairs are (20, 4) for the amount, (20, 12) for the two prices and
		/// (18, 2) for the two profits and the margin. A width changed here should also be changed
		/// in the matching setter's CheckString call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack) {
			pack.AddFieldInt(EncodedStrings.Get(78));
			pack.AddFieldStr(EncodedStrings.Get(160), 256);
			pack.AddFieldStr(EncodedStrings.Get(206), 32);
			pack.AddFieldStr(EncodedStrings.Get(2180), 32);
			pack.AddFieldDouble(EncodedStrings.Get(686), 20, 4);
			pack.AddFieldDouble(EncodedStrings.Get(2220), 20, 12);
			pack.AddFieldDouble(EncodedStrings.Get(2242), 20, 12);
			pack.AddFieldDouble(EncodedStrings.Get(2272), 18, 2);
			pack.AddFieldDouble(EncodedStrings.Get(2300), 18, 2);
			pack.AddFieldDouble(EncodedStrings.Get(2334), 18, 2);
		}
		
		/// <summary>
		/// AddValue takes no column name, so values go out by position and this order has to match
		/// PackRowHeader entry for entry; adding a field to one method but not the other would put
		/// every later value under the wrong column.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack) {
			pack.AddValue(_fund_id);
			pack.AddValue(_fund_name);
			pack.AddValue(_report_code);
			pack.AddValue(_position_type_name);
			pack.AddValue(_current_amount);
			pack.AddValue(_avg_price);
			pack.AddValue(_closing_price);
			pack.AddValue(_daily_profit);
			pack.AddValue(_floating_profit);
			pack.AddValue(_futures_used_margin);
		}
		
		/// <summary>
		/// Reads each column by name, so the order of these reads does not matter, and the second
		/// argument is the fallback: 0 for numbers, an empty string for text. Fields are written
		/// directly here, so unpacked strings never pass through CheckString.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack) {
			_fund_id = unpack.GetInt(EncodedStrings.Get(78), 0);
			_fund_name = unpack.GetStr(EncodedStrings.Get(160), "");
			_report_code = unpack.GetStr(EncodedStrings.Get(206), "");
			_position_type_name = unpack.GetStr(EncodedStrings.Get(2180), "");
			_current_amount = unpack.GetDouble(EncodedStrings.Get(686), 0);
			_avg_price = unpack.GetDouble(EncodedStrings.Get(2220), 0);
			_closing_price = unpack.GetDouble(EncodedStrings.Get(2242), 0);
			_daily_profit = unpack.GetDouble(EncodedStrings.Get(2272), 0);
			_floating_profit = unpack.GetDouble(EncodedStrings.Get(2300), 0);
			_futures_used_margin = unpack.GetDouble(EncodedStrings.Get(2334), 0);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public cx_ofixedfundefuturesdetail() : 
				base() {
			// ModuleInitializer.Initialize runs before any field is set. The string fields then
			// start as empty strings rather than null, which matches the fallback UnpackRow uses,
			// and the numeric fields keep their zero defaults.
			ModuleInitializer.Initialize();
			_fund_name = "";
			_report_code = "";
			_position_type_name = "";
		}
	}
}
