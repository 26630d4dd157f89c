/*
 * Holds the inputs for one service call: a list of price-scheme items plus a set of scalar
 * settings, all written into an IT2Packer. The caller adds items through
 * JyOfuturesAdvSchemeNewPrice and sets the scalars through the properties. PackRowHeader then
 * declares the columns and PackRow writes one row of values in the same order. The two methods
 * form a pair that must stay aligned.
 */
namespace O.Common.LogicServiceDE
{
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;
	using HSUCF.Communication;
	using O.Common.LogicService;
	using O.Common.T2;

	public class LSINPUT_期货交易_期货埋单方案价格单新建 : LSParamBase
	{
		/// <summary>
		/// Created once in the constructor and never reassigned, so the property below never
		/// returns null. Callers add items to this list; they cannot swap in a new one.
		/// </summary>
		private readonly List<jy_ofutures_adv_scheme_new_price> _jy_ofutures_adv_scheme_new_price;

		public List<jy_ofutures_adv_scheme_new_price> JyOfuturesAdvSchemeNewPrice
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _jy_ofutures_adv_scheme_new_price;
			}
		}

		/// <summary>
		/// Like the other char fields, this starts as a space (' ') in the constructor rather than
		/// '\0', so an unset value is packed as a space.
		/// </summary>
		private char _quote_price_type;
		public char QuotePriceType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _quote_price_type;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_quote_price_type = value;
			}
		}

		private char _trigger_price_type;
		public char TriggerPriceType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _trigger_price_type;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_trigger_price_type = value;
			}
		}

		/// <summary>
		/// Numeric fields get no value in the constructor, so any left unset are packed as 0, or
		/// 0.0 for TriggerPrice.
		/// </summary>
		private int _compare_direction;
		public int CompareDirection
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _compare_direction;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_compare_direction = value;
			}
		}

		private double _trigger_price;
		public double TriggerPrice
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _trigger_price;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_trigger_price = value;
			}
		}

		private char _algo_entrust_price_type;
		public char AlgoEntrustPriceType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _algo_entrust_price_type;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_algo_entrust_price_type = value;
			}
		}

		private int _algo_entrust_price_interval;
		public int AlgoEntrustPriceInterval
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _algo_entrust_price_interval;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_algo_entrust_price_interval = value;
			}
		}

		private char _valid_time_type;
		public char ValidTimeType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _valid_time_type;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_valid_time_type = value;
			}
		}

		private int _reentrust_time;
		public int ReentrustTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _reentrust_time;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_reentrust_time = value;
			}
		}

		private int _max_withdraw_times;
		public int MaxWithdrawTimes
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _max_withdraw_times;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_max_withdraw_times = value;
			}
		}

		private char _risk_warning_interactive;
		public char RiskWarningInteractive
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _risk_warning_interactive;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_risk_warning_interactive = value;
			}
		}

		private int _trade_interface_type;
		public int TradeInterfaceType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _trade_interface_type;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_trade_interface_type = value;
			}
		}

		/// <summary>
		/// Declares the column names and types, with the raw list column first and then the scalars
		/// in the same order PackRow writes them. AddFieldRaw and AddFieldDouble take extra
		/// arguments here, and those should be carried over unchanged if a field is edited.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldRaw("jy_ofutures_adv_scheme_new_price", 16000000);
			pack.AddFieldChar("quote_price_type");
			pack.AddFieldChar("trigger_price_type");
			pack.AddFieldInt("compare_direction");
			pack.AddFieldDouble("trigger_price", 20, 12);
			pack.AddFieldChar("algo_entrust_price_type");
			pack.AddFieldInt("algo_entrust_price_interval");
			pack.AddFieldChar("valid_time_type");
			pack.AddFieldInt("reentrust_time");
			pack.AddFieldInt("max_withdraw_times");
			pack.AddFieldChar("risk_warning_interactive");
			pack.AddFieldInt("trade_interface_type");
		}

		/// <summary>
		/// AddValue takes no column name, so each value is matched to its column by position: the
		/// list first, converted by the base class's PackBizObjectList, then the eleven scalars.
		/// Adding, removing or reordering a field means changing PackRowHeader in step, or values
		/// end up under the wrong columns.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			// This call runs whether or not the list has any items.
			pack.AddValue(base.PackBizObjectList(_jy_ofutures_adv_scheme_new_price));
			pack.AddValue(_quote_price_type);
			pack.AddValue(_trigger_price_type);
			pack.AddValue(_compare_direction);
			pack.AddValue(_trigger_price);
			pack.AddValue(_algo_entrust_price_type);
			pack.AddValue(_algo_entrust_price_interval);
			pack.AddValue(_valid_time_type);
			pack.AddValue(_reentrust_time);
			pack.AddValue(_max_withdraw_times);
			pack.AddValue(_risk_warning_interactive);
			pack.AddValue(_trade_interface_type);
		}

		/// <summary>
		/// Sets up the list and the five char fields. The int and double fields keep their default
		/// of 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_期货交易_期货埋单方案价格单新建()
		{
			_jy_ofutures_adv_scheme_new_price = new List<jy_ofutures_adv_scheme_new_price>();
			_quote_price_type = ' ';
			_trigger_price_type = ' ';
			_algo_entrust_price_type = ' ';
			_valid_time_type = ' ';
			_risk_warning_interactive = ' ';
		}
	}
}
