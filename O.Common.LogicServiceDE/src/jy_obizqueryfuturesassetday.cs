/*
 * Carries one row of fund_id and asset_id as ints, five double amounts and a position_str string,
 * and packs and unpacks it through the same three LSParamBase overrides. PackRowHeader declares
 * the fields, PackRow adds the values by position in that order, and UnpackRow reads them back by
 * name. Only the string property runs a setter check, and the constructor starts it as an empty
 * string.
 */
using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;
using System.Runtime.CompilerServices;

namespace O.Common.LogicServiceDE
{
	/// <summary>
	/// class jy_obizqueryfuturesassetday
	/// </summary>
	public class jy_obizqueryfuturesassetday : O.Common.LogicService.LSParamBase
	{
		#region private attribute
		/// <summary>
		/// The int and double fields start at zero; only _position_str is given a value in the
		/// constructor.
		/// </summary>
		private int _fund_id;
		private int _asset_id;
		private double _net_value;
		private double _asset_net_value;
		private double _begin_equity;
		private double _daily_deposit;
		private double _daily_withdraw;
		private string _position_str;
		#endregion

		#region public method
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
		public string PositionStr
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _position_str;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// CheckString receives value by ref, so it may replace the string before it is
				// stored; the name and 128 passed to it match the position_str field declared in
				// PackRowHeader.
				base.CheckString(ref value, "position_str", 128);
				_position_str = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("fund_id");
			pack.AddFieldInt("asset_id");
			ExtendPackMethod.AddFieldDouble(pack, "net_value", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "asset_net_value", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "begin_equity", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "daily_deposit", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "daily_withdraw", 18, 2);
			// The string field comes last with length 128, the same number handed to CheckString,
			// so changing one without the other puts the setter and header out of step.
			pack.AddFieldStr("position_str", 128);
		}

		/// <summary>
		/// Values go out by position in header order; here the doubles run net_value,
		/// asset_net_value, begin_equity, unlike jy_obizqueryfutsassetday_out, so each class's
		/// PackRow must follow its own header.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_fund_id);
			pack.AddValue(_asset_id);
			pack.AddValue(_net_value);
			pack.AddValue(_asset_net_value);
			pack.AddValue(_begin_equity);
			pack.AddValue(_daily_deposit);
			pack.AddValue(_daily_withdraw);
			pack.AddValue(_position_str);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_fund_id = unpack.GetInt("fund_id", 0);
			_asset_id = unpack.GetInt("asset_id", 0);
			_net_value = unpack.GetDouble("net_value", 0.0);
			_asset_net_value = unpack.GetDouble("asset_net_value", 0.0);
			_begin_equity = unpack.GetDouble("begin_equity", 0.0);
			_daily_deposit = unpack.GetDouble("daily_deposit", 0.0);
			_daily_withdraw = unpack.GetDouble("daily_withdraw", 0.0);
			// This assigns the field directly, so a received string does not pass through
			// CheckString; "" is the second argument given with the name.
			_position_str = unpack.GetStr("position_str", "");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public jy_obizqueryfuturesassetday()
		{
			// Starting at "" means PackRow on a new instance adds an empty string rather than
			// null.
			_position_str = "";
		}
		#endregion
	}
}
