/*
 * Holds one row of parameters as typed fields and moves that row to and from the T2 packer and
 * unpacker interfaces. A caller fills the properties. PackRowHeader then declares the twenty-one
 * columns with their names, types and sizes, and PackRow appends the values in that same column
 * order. UnpackRow goes the other way and reads each column by name into its backing field. String
 * setters pass the value through the base class's CheckString, using the same size PackRowHeader
 * declares for that column. Every other setter stores the value as given.
 */
using HSUCF.Communication;
using O.Common.T2;
using O.Common.LogicService;
namespace O.Common.LogicServiceDE
{
	/// <summary>
	/// Derives from LSParamBase and overrides its three row methods. Each backing field below maps
	/// to exactly one column of the same snake_case name in PackRowHeader, PackRow and UnpackRow.
	/// </summary>
	public class jy_ostockoptionentrust : LSParamBase
	{
		/// <summary>
		/// The properties and the three row methods read and write these backing fields directly.
		/// Adding a column therefore means adding the field, its property, its header entry, its
		/// PackRow value and its UnpackRow read together.
		/// </summary>
		private int _fund_id;
		private int _asset_id;
		private int _combi_id;
		private int _market_no;
		private string _report_code;
		private int _entrust_direction;
		/// <summary>
		/// Char fields use a space, not '\0', as their empty value. The constructor assigns a
		/// space, and UnpackRow passes a space as the second argument to GetChar.
		/// </summary>
		private char _option_covered_flag;
		private char _entrust_launch_type;
		private char _entrust_price_type;
		private double _entrust_price;
		private double _entrust_amount;
		private double _entrust_balance;
		private string _stockholder_id;
		private char _invest_type;
		private string _trade_seat;
		private char _risk_warning_interactive;
		private double _min_volume;
		private string _inner_remark;
		private int _external_ordid;
		private string _third_remark;
		private int _trade_interface_type;
		public int FundId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._fund_id;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._fund_id = value;
			}
		}
		public int AssetId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._asset_id;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._asset_id = value;
			}
		}
		public int CombiId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._combi_id;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._combi_id = value;
			}
		}
		public int MarketNo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._market_no;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._market_no = value;
			}
		}
		public string ReportCode
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._report_code;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// The value is passed by ref, so whatever CheckString leaves in it is what gets
				// stored. The limit 32 is the same size PackRowHeader gives report_code, and the
				// two must change together.
				base.CheckString(ref value, "report_code", 32);
				this._report_code = value;
			}
		}
		public int EntrustDirection
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._entrust_direction;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._entrust_direction = value;
			}
		}
		public char OptionCoveredFlag
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._option_covered_flag;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._option_covered_flag = value;
			}
		}
		public char EntrustLaunchType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._entrust_launch_type;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._entrust_launch_type = value;
			}
		}
		public char EntrustPriceType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._entrust_price_type;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._entrust_price_type = value;
			}
		}
		public double EntrustPrice
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._entrust_price;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._entrust_price = value;
			}
		}
		public double EntrustAmount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._entrust_amount;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._entrust_amount = value;
			}
		}
		public double EntrustBalance
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._entrust_balance;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._entrust_balance = value;
			}
		}
		public string StockholderId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._stockholder_id;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// The limit 20 matches AddFieldStr("stockholder_id", 20) in PackRowHeader.
				base.CheckString(ref value, "stockholder_id", 20);
				this._stockholder_id = value;
			}
		}
		public char InvestType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._invest_type;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._invest_type = value;
			}
		}
		public string TradeSeat
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._trade_seat;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// The limit 20 matches AddFieldStr("trade_seat", 20) in PackRowHeader.
				base.CheckString(ref value, "trade_seat", 20);
				this._trade_seat = value;
			}
		}
		public char RiskWarningInteractive
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._risk_warning_interactive;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._risk_warning_interactive = value;
			}
		}
		public double MinVolume
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._min_volume;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._min_volume = value;
			}
		}
		public string InnerRemark
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._inner_remark;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// inner_remark is the widest string column, 512 both in this check and in the
				// header.
				base.CheckString(ref value, "inner_remark", 512);
				this._inner_remark = value;
			}
		}
		public int ExternalOrdid
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._external_ordid;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._external_ordid = value;
			}
		}
		public string ThirdRemark
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._third_remark;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// The limit 256 matches the third_remark width declared in PackRowHeader.
				base.CheckString(ref value, "third_remark", 256);
				this._third_remark = value;
			}
		}
		public int TradeInterfaceType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._trade_interface_type;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._trade_interface_type = value;
			}
		}
		/// <summary>
		/// Declares the column layout only, with no values. The order here fixes the position each
		/// value must take in PackRow. Each string size here equals the limit used in that
		/// property's CheckString call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("fund_id");
			pack.AddFieldInt("asset_id");
			pack.AddFieldInt("combi_id");
			pack.AddFieldInt("market_no");
			pack.AddFieldStr("report_code", 32);
			pack.AddFieldInt("entrust_direction");
			pack.AddFieldChar("option_covered_flag");
			pack.AddFieldChar("entrust_launch_type");
			pack.AddFieldChar("entrust_price_type");
			// Each double column gets two size arguments. entrust_price uses 20, 12 where
			// entrust_amount and min_volume use 20, 4 and entrust_balance uses 18, 2.
			pack.AddFieldDouble("entrust_price", 20, 12);
			pack.AddFieldDouble("entrust_amount", 20, 4);
			pack.AddFieldDouble("entrust_balance", 18, 2);
			pack.AddFieldStr("stockholder_id", 20);
			pack.AddFieldChar("invest_type");
			pack.AddFieldStr("trade_seat", 20);
			pack.AddFieldChar("risk_warning_interactive");
			pack.AddFieldDouble("min_volume", 20, 4);
			pack.AddFieldStr("inner_remark", 512);
			pack.AddFieldInt("external_ordid");
			pack.AddFieldStr("third_remark", 256);
			pack.AddFieldInt("trade_interface_type");
		}
		/// <summary>
		/// AddValue takes no column name, so values match the header by position alone. Reordering
		/// or inserting a value here without the same change in PackRowHeader would put values
		/// under the wrong columns.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(this._fund_id);
			pack.AddValue(this._asset_id);
			pack.AddValue(this._combi_id);
			pack.AddValue(this._market_no);
			// A string set through its property has passed CheckString, but one loaded by
			// UnpackRow has not, because UnpackRow writes the backing field directly.
			pack.AddValue(this._report_code);
			pack.AddValue(this._entrust_direction);
			pack.AddValue(this._option_covered_flag);
			pack.AddValue(this._entrust_launch_type);
			pack.AddValue(this._entrust_price_type);
			pack.AddValue(this._entrust_price);
			pack.AddValue(this._entrust_amount);
			pack.AddValue(this._entrust_balance);
			pack.AddValue(this._stockholder_id);
			pack.AddValue(this._invest_type);
			pack.AddValue(this._trade_seat);
			pack.AddValue(this._risk_warning_interactive);
			pack.AddValue(this._min_volume);
			pack.AddValue(this._inner_remark);
			pack.AddValue(this._external_ordid);
			pack.AddValue(this._third_remark);
			pack.AddValue(this._trade_interface_type);
		}
		/// <summary>
		/// Reads by column name, so the order of these reads is free, unlike in PackRow. The second
		/// argument to each getter is the same empty value the constructor uses: "" for strings, a
		/// space for chars and zero for numbers.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			this._fund_id = unpack.GetInt("fund_id", 0);
			this._asset_id = unpack.GetInt("asset_id", 0);
			this._combi_id = unpack.GetInt("combi_id", 0);
			this._market_no = unpack.GetInt("market_no", 0);
			// Assigns the backing field directly, which bypasses the ReportCode setter and its
			// CheckString call. The same holds for every string column below.
			this._report_code = unpack.GetStr("report_code", "");
			this._entrust_direction = unpack.GetInt("entrust_direction", 0);
			this._option_covered_flag = unpack.GetChar("option_covered_flag", ' ');
			this._entrust_launch_type = unpack.GetChar("entrust_launch_type", ' ');
			this._entrust_price_type = unpack.GetChar("entrust_price_type", ' ');
			this._entrust_price = unpack.GetDouble("entrust_price", 0.0);
			this._entrust_amount = unpack.GetDouble("entrust_amount", 0.0);
			this._entrust_balance = unpack.GetDouble("entrust_balance", 0.0);
			this._stockholder_id = unpack.GetStr("stockholder_id", "");
			this._invest_type = unpack.GetChar("invest_type", ' ');
			this._trade_seat = unpack.GetStr("trade_seat", "");
			this._risk_warning_interactive = unpack.GetChar("risk_warning_interactive", ' ');
			this._min_volume = unpack.GetDouble("min_volume", 0.0);
			this._inner_remark = unpack.GetStr("inner_remark", "");
			this._external_ordid = unpack.GetInt("external_ordid", 0);
			this._third_remark = unpack.GetStr("third_remark", "");
			this._trade_interface_type = unpack.GetInt("trade_interface_type", 0);
		}
		/// <summary>
		/// Only strings and chars need setting here, because int and double fields already start at
		/// zero, matching the numeric fallbacks in UnpackRow. Starting strings at "" rather than
		/// null means PackRow on a new instance sends empty strings for string properties never
		/// set.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public jy_ostockoptionentrust()
		{
			this._report_code = "";
			this._option_covered_flag = ' ';
			this._entrust_launch_type = ' ';
			this._entrust_price_type = ' ';
			this._stockholder_id = "";
			this._invest_type = ' ';
			this._trade_seat = "";
			this._risk_warning_interactive = ' ';
			this._inner_remark = "";
			this._third_remark = "";
		}
	}
}
