/*
 * Carries the parameters of a timed scheme order across the T2 protocol as one row of twenty
 * fields: ids, market, report code, direction, price, amount, stockholder, seat, timing values and
 * several one-character flags. Callers fill the properties, and then the base class or the sender
 * calls PackRowHeader to declare the columns and PackRow to append the values. The three string
 * setters pass each value through CheckString with the same length limit the header declares.
 * UnpackRow fills the fields from a received row by column name. Any column that is absent falls
 * back to the same value a newly constructed object already holds.
 */
using O.Common.LogicService;
using O.Common.T2;
namespace O.Common.LogicServiceDE
{
	/// <summary>标题：定时委托方案
	///类名：jy_ofutures_adv_scheme_new_time
	///</summary>.
	public class jy_ofutures_adv_scheme_new_time : O.Common.LogicService.LSParamBase
	{
		/// <summary>
		/// All ints in this class start at 0 because the constructor does not touch them, and
		/// UnpackRow also falls back to 0, so an unset id and a missing column cannot be told
		/// apart.
		/// </summary>
		private int _fund_id;
		/// <summary> 不可空 </summary>
		public int FundId
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
					get { return _fund_id; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {_fund_id=value;}
		}

		private int _asset_id;
		/// <summary> 不可空 </summary>
		public int AssetId
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
					get { return _asset_id; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {_asset_id=value;}
		}

		private int _combi_id;
		/// <summary> 不可空 </summary>
		public int CombiId
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
					get { return _combi_id; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {_combi_id=value;}
		}

		private int _market_no;
		/// <summary> 不可空 </summary>
		public int MarketNo
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
					get { return _market_no; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {_market_no=value;}
		}

		/// <summary>
		/// A new object starts with this set to an empty string by the constructor, so PackRow does
		/// not meet an unassigned string on a fresh object.
		/// </summary>
		private string _report_code;
		/// <summary> 不可空 </summary>
		public string ReportCode
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
					get { return _report_code; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {CheckString(ref value,@"ReportCode",32); _report_code=value;}
		}

		private int _entrust_direction;
		/// <summary> 不可空 </summary>
		public int EntrustDirection
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
					get { return _entrust_direction; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {_entrust_direction=value;}
		}

		/// <summary>
		/// Char fields use a space, not '\0', as their empty value, both in the constructor and in
		/// the UnpackRow fallback.
		/// </summary>
		private char _invest_type;
		/// <summary> 不可空 </summary>
		public char InvestType
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
					get { return _invest_type; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {_invest_type=value;}
		}

		private char _algo_entrust_price_type;
		/// <summary> 不可空 </summary>
		public char AlgoEntrustPriceType
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
					get { return _algo_entrust_price_type; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {_algo_entrust_price_type=value;}
		}

		/// <summary>
		/// Only EntrustPrice and EntrustAmount are doubles, and they are declared with different
		/// arguments in PackRowHeader.
		/// </summary>
		private double _entrust_price;
		/// <summary> 不可空 </summary>
		public double EntrustPrice
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
					get { return _entrust_price; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {_entrust_price=value;}
		}

		private double _entrust_amount;
		/// <summary> 不可空 </summary>
		public double EntrustAmount
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
					get { return _entrust_amount; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {_entrust_amount=value;}
		}

		private string _stockholder_id;
		/// <summary> 不可空 </summary>
		public string StockholderId
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
					get { return _stockholder_id; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {CheckString(ref value,@"StockholderId",20); _stockholder_id=value;}
		}

		private string _trade_seat;
		/// <summary> 不可空 </summary>
		public string TradeSeat
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
					get { return _trade_seat; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {CheckString(ref value,@"TradeSeat",20); _trade_seat=value;}
		}

		private char _risk_warning_interactive;
		/// <summary> 不可空 </summary>
		public char RiskWarningInteractive
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
					get { return _risk_warning_interactive; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {_risk_warning_interactive=value;}
		}

		private char _valid_time_type;
		/// <summary> 不可空 </summary>
		public char ValidTimeType
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
					get { return _valid_time_type; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {_valid_time_type=value;}
		}

		/// <summary>
		/// ReentrustTime, TriggerTime and AlgoEntrustPriceInterval are plain ints with no range
		/// check in their setters, so any int, negative ones included, is stored and sent as given.
		/// </summary>
		private int _reentrust_time;
		/// <summary> 不可空 </summary>
		public int ReentrustTime
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
					get { return _reentrust_time; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {_reentrust_time=value;}
		}

		private int _trigger_time;
		/// <summary> 不可空 </summary>
		public int TriggerTime
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
					get { return _trigger_time; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {_trigger_time=value;}
		}

		private int _algo_entrust_price_interval;
		/// <summary> 不可空 </summary>
		public int AlgoEntrustPriceInterval
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
					get { return _algo_entrust_price_interval; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {_algo_entrust_price_interval=value;}
		}

		private int _ins_id;
		/// <summary> 不可空 </summary>
		public int InsId
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
					get { return _ins_id; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {_ins_id=value;}
		}

		private int _trade_interface_type;
		/// <summary> 不可空 </summary>
		public int TradeInterfaceType
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
					get { return _trade_interface_type; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {_trade_interface_type=value;}
		}

		private char _close_direction;
		/// <summary> 不可空 </summary>
		public char CloseDirection
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
					get { return _close_direction; }
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {_close_direction=value;}
		}

	
		#region Public Override 方法
		/// <summary>打包参数为T2协议格式</summary>
		[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
		{
			// Declares the columns in the exact order PackRow appends values. PackRow passes no
			// names, so values line up with these columns only by position, and adding or moving a
			// field means editing both methods at the same index.
			pack.AddFieldInt(@"FundId");
			pack.AddFieldInt(@"AssetId");
			pack.AddFieldInt(@"CombiId");
			pack.AddFieldInt(@"MarketNo");
			// Width 32 is the same limit the ReportCode setter passes to CheckString.
			pack.AddFieldStr(@"ReportCode",32);
			pack.AddFieldInt(@"EntrustDirection");
			pack.AddFieldChar(@"InvestType");
			pack.AddFieldChar(@"AlgoEntrustPriceType");
			// Both doubles go through ExtendPackMethod.AddFieldDouble with 20 as the first number.
			// The last number is 12 for EntrustPrice and 4 for EntrustAmount on the next line.
			ExtendPackMethod.AddFieldDouble(pack, @"EntrustPrice", 20, 12);
			ExtendPackMethod.AddFieldDouble(pack, @"EntrustAmount", 20, 4);
			pack.AddFieldStr(@"StockholderId",20);
			pack.AddFieldStr(@"TradeSeat",20);
			pack.AddFieldChar(@"RiskWarningInteractive");
			pack.AddFieldChar(@"ValidTimeType");
			pack.AddFieldInt(@"ReentrustTime");
			pack.AddFieldInt(@"TriggerTime");
			pack.AddFieldInt(@"AlgoEntrustPriceInterval");
			pack.AddFieldInt(@"InsId");
			pack.AddFieldInt(@"TradeInterfaceType");
			// CloseDirection is the twentieth and last column, and PackRow and UnpackRow also end
			// with it.
			pack.AddFieldChar(@"CloseDirection");
		}

		/// <summary>打包参数为T2协议格式</summary>
		[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public override void PackRow(HSUCF.Communication.IT2Packer pack)
		{
			// Values are read from the private fields rather than the properties, so no setter
			// logic runs here.
			pack.AddValue(_fund_id);
			pack.AddValue(_asset_id);
			pack.AddValue(_combi_id);
			pack.AddValue(_market_no);
			pack.AddValue(_report_code);
			pack.AddValue(_entrust_direction);
			pack.AddValue(_invest_type);
			pack.AddValue(_algo_entrust_price_type);
			// The two doubles are appended in the same slots where PackRowHeader declared them
			// through ExtendPackMethod.
			pack.AddValue(_entrust_price);
			pack.AddValue(_entrust_amount);
			pack.AddValue(_stockholder_id);
			pack.AddValue(_trade_seat);
			pack.AddValue(_risk_warning_interactive);
			pack.AddValue(_valid_time_type);
			pack.AddValue(_reentrust_time);
			pack.AddValue(_trigger_time);
			pack.AddValue(_algo_entrust_price_interval);
			pack.AddValue(_ins_id);
			pack.AddValue(_trade_interface_type);
			pack.AddValue(_close_direction);
		}

		/// <summary>解析T2协议格式为参数</summary>
		[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
		{
			// Each field is read by column name with a fallback, so the order of these lines does
			// not need to match the header. A missing column yields 0, an empty string, a space or
			// 0.0, which are exactly what a newly constructed object holds.
			_fund_id = unpack.GetInt(@"FundId", 0);
			_asset_id = unpack.GetInt(@"AssetId", 0);
			_combi_id = unpack.GetInt(@"CombiId", 0);
			_market_no = unpack.GetInt(@"MarketNo", 0);
			// Strings are written straight to the field and skip CheckString, so an incoming value
			// is kept at whatever length the unpacker returns.
			_report_code = unpack.GetStr(@"ReportCode", @"");
			_entrust_direction = unpack.GetInt(@"EntrustDirection", 0);
			_invest_type = unpack.GetChar(@"InvestType", ' ');
			_algo_entrust_price_type = unpack.GetChar(@"AlgoEntrustPriceType", ' ');
			_entrust_price = unpack.GetDouble(@"EntrustPrice", 0.0);
			_entrust_amount = unpack.GetDouble(@"EntrustAmount", 0.0);
			_stockholder_id = unpack.GetStr(@"StockholderId", @"");
			_trade_seat = unpack.GetStr(@"TradeSeat", @"");
			_risk_warning_interactive = unpack.GetChar(@"RiskWarningInteractive", ' ');
			_valid_time_type = unpack.GetChar(@"ValidTimeType", ' ');
			_reentrust_time = unpack.GetInt(@"ReentrustTime", 0);
			_trigger_time = unpack.GetInt(@"TriggerTime", 0);
			_algo_entrust_price_interval = unpack.GetInt(@"AlgoEntrustPriceInterval", 0);
			_ins_id = unpack.GetInt(@"InsId", 0);
			_trade_interface_type = unpack.GetInt(@"TradeInterfaceType", 0);
			_close_direction = unpack.GetChar(@"CloseDirection", ' ');
		}
		#endregion

		#region Constructor
		/// <summary> 默认构造函数 </summary>
		[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public jy_ofutures_adv_scheme_new_time() : base()
		{
			// Only the strings and chars are set here, because ints and doubles already start at 0
			// and 0.0, matching the fallbacks in UnpackRow.
			_report_code=@"";
			// Each of the four chars is set to a space, the same fallback UnpackRow uses.
			_invest_type=' ';
			_algo_entrust_price_type=' ';
			_stockholder_id=@"";
			_trade_seat=@"";
			_risk_warning_interactive=' ';
			_valid_time_type=' ';
			_close_direction=' ';
		}
		#endregion
	}
}
