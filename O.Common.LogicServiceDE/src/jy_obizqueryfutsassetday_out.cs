/*
 * Holds one row of two int identifiers and fifteen double amounts, keyed by fund_id and asset_id,
 * and converts it to and from the O.Common.T2 packer and unpacker types by overriding three
 * LSParamBase methods. PackRowHeader declares each field's name and type. PackRow then appends the
 * values with no names, so they land under the right field only if they follow the header's order.
 * UnpackRow fills the backing fields back by name from a received row. The properties read and
 * write those same fields directly.
 */
using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;
using System.Runtime.CompilerServices;

namespace O.Common.LogicServiceDE
{
	/// <summary>
	/// class jy_obizqueryfutsassetday_out
	/// </summary>
	public class jy_obizqueryfutsassetday_out : O.Common.LogicService.LSParamBase
	{
		#region private attribute
		/// <summary>
		/// These backing fields are shared by the properties and all three pack methods; a new
		/// instance starts with every one at zero, since the constructor sets nothing.
		/// </summary>
		private int _fund_id;
		private int _asset_id;
		private double _begin_equity;
		private double _today_close_profit;
		private double _closed_profit_float;
		private double _total_fee;
		private double _daily_deposit;
		private double _daily_withdraw;
		private double _net_value;
		private double _asset_net_value;
		private double _futures_balance;
		private double _futures_used_margin;
		private double _futures_enable_deposit;
		private double _futures_temp_deposit;
		private double _futures_pending_fee;
		private double _futures_occupy_deposit;
		private double _futures_settle_deposit;
		#endregion

		#region public method
		public int FundId
		{
			// Every accessor and method here carries NoInlining, which stops the JIT from inlining
			// it, so each stays a real method call at run time.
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
		/// <summary>
		/// Setters store any int or double unchecked, so negative, NaN or infinite values reach
		/// PackRow unchanged.
		/// </summary>
		public double BeginEquity
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _begin_equity;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_begin_equity = value;
			}
		}
		public double TodayCloseProfit
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _today_close_profit;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_today_close_profit = value;
			}
		}
		public double ClosedProfitFloat
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _closed_profit_float;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_closed_profit_float = value;
			}
		}
		public double TotalFee
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _total_fee;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_total_fee = value;
			}
		}
		public double DailyDeposit
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _daily_deposit;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_daily_deposit = value;
			}
		}
		public double DailyWithdraw
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _daily_withdraw;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_daily_withdraw = value;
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
		public double AssetNetValue
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _asset_net_value;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_asset_net_value = value;
			}
		}
		public double FuturesBalance
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _futures_balance;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_futures_balance = value;
			}
		}
		public double FuturesUsedMargin
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _futures_used_margin;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_futures_used_margin = value;
			}
		}
		public double FuturesEnableDeposit
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _futures_enable_deposit;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_futures_enable_deposit = value;
			}
		}
		public double FuturesTempDeposit
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _futures_temp_deposit;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_futures_temp_deposit = value;
			}
		}
		public double FuturesPendingFee
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _futures_pending_fee;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_futures_pending_fee = value;
			}
		}
		public double FuturesOccupyDeposit
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _futures_occupy_deposit;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_futures_occupy_deposit = value;
			}
		}
		public double FuturesSettleDeposit
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _futures_settle_deposit;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_futures_settle_deposit = value;
			}
		}

		/// <summary>
		/// Declares the two int fields and then the fifteen double fields, in the exact order
		/// PackRow must follow; the string names here are also the keys UnpackRow looks up.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("fund_id");
			pack.AddFieldInt("asset_id");
			// AddFieldDouble is called as a static helper taking the packer first, with 18 and 2
			// passed for every double column except one.
			ExtendPackMethod.AddFieldDouble(pack, "begin_equity", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "today_close_profit", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "closed_profit_float", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "total_fee", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "daily_deposit", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "daily_withdraw", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "net_value", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "asset_net_value", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "futures_balance", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "futures_used_margin", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "futures_enable_deposit", 18, 2);
			// futures_temp_deposit is the only column given 20 and 4 instead of 18 and 2; these
			// arguments shape the declared field, not the value PackRow adds for it.
			ExtendPackMethod.AddFieldDouble(pack, "futures_temp_deposit", 20, 4);
			ExtendPackMethod.AddFieldDouble(pack, "futures_pending_fee", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "futures_occupy_deposit", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "futures_settle_deposit", 18, 2);
		}

		/// <summary>
		/// AddValue takes no field name, so each value matches the header by position only;
		/// swapping the total_fee and daily_deposit calls would send each amount out under the
		/// other's name, and adding or removing a line here without the same change in
		/// PackRowHeader shifts every later value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_fund_id);
			pack.AddValue(_asset_id);
			pack.AddValue(_begin_equity);
			pack.AddValue(_today_close_profit);
			pack.AddValue(_closed_profit_float);
			pack.AddValue(_total_fee);
			pack.AddValue(_daily_deposit);
			pack.AddValue(_daily_withdraw);
			pack.AddValue(_net_value);
			pack.AddValue(_asset_net_value);
			pack.AddValue(_futures_balance);
			pack.AddValue(_futures_used_margin);
			pack.AddValue(_futures_enable_deposit);
			pack.AddValue(_futures_temp_deposit);
			pack.AddValue(_futures_pending_fee);
			pack.AddValue(_futures_occupy_deposit);
			pack.AddValue(_futures_settle_deposit);
		}

		/// <summary>
		/// Each field is read by its name, so the order of these lines need not match the header,
		/// and a row whose columns arrive in another order still maps correctly; 0 or 0.0 goes with
		/// each name as the second argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_fund_id = unpack.GetInt("fund_id", 0);
			_asset_id = unpack.GetInt("asset_id", 0);
			_begin_equity = unpack.GetDouble("begin_equity", 0.0);
			_today_close_profit = unpack.GetDouble("today_close_profit", 0.0);
			_closed_profit_float = unpack.GetDouble("closed_profit_float", 0.0);
			_total_fee = unpack.GetDouble("total_fee", 0.0);
			_daily_deposit = unpack.GetDouble("daily_deposit", 0.0);
			_daily_withdraw = unpack.GetDouble("daily_withdraw", 0.0);
			_net_value = unpack.GetDouble("net_value", 0.0);
			_asset_net_value = unpack.GetDouble("asset_net_value", 0.0);
			_futures_balance = unpack.GetDouble("futures_balance", 0.0);
			_futures_used_margin = unpack.GetDouble("futures_used_margin", 0.0);
			_futures_enable_deposit = unpack.GetDouble("futures_enable_deposit", 0.0);
			_futures_temp_deposit = unpack.GetDouble("futures_temp_deposit", 0.0);
			_futures_pending_fee = unpack.GetDouble("futures_pending_fee", 0.0);
			_futures_occupy_deposit = unpack.GetDouble("futures_occupy_deposit", 0.0);
			_futures_settle_deposit = unpack.GetDouble("futures_settle_deposit", 0.0);
		}

		/// <summary>
		/// Leaves all seventeen fields at zero, so an instance can be packed right after
		/// construction and yields a row of zeros.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public jy_obizqueryfutsassetday_out()
		{
		}
		#endregion
	}
}
