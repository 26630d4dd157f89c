/*
 * Holds the inputs for one service call: a list of manual-scheme items plus five scalar settings,
 * all written into an IT2Packer. The caller adds items through JyOfuturesAdvSchemeNewManual and
 * sets the scalars through the properties. PackRowHeader declares the columns and PackRow writes
 * the values in the same order.
 */
namespace O.Common.LogicServiceDE
{
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;
	using HSUCF.Communication;
	using O.Common.LogicService;
	using O.Common.T2;

	public class LSINPUT_期货交易_期货埋单方案手工单新建 : LSParamBase
	{
		/// <summary>
		/// Readonly and created in the constructor, so it is never null. Callers fill it through
		/// the property instead of replacing it.
		/// </summary>
		private readonly List<jy_ofutures_adv_scheme_new_manual> _jy_ofutures_adv_scheme_new_manual;
		public List<jy_ofutures_adv_scheme_new_manual> JyOfuturesAdvSchemeNewManual
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _jy_ofutures_adv_scheme_new_manual;
			}
		}

		/// <summary>
		/// Char fields here start as a space, set in the constructor, while the two int fields
		/// start at 0.
		/// </summary>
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
		/// Declares the raw list column first and then the three char and two int columns, in
		/// exactly the order PackRow writes them.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldRaw("jy_ofutures_adv_scheme_new_manual", 16000000);
			pack.AddFieldChar("algo_entrust_price_type");
			pack.AddFieldInt("algo_entrust_price_interval");
			pack.AddFieldChar("valid_time_type");
			pack.AddFieldChar("risk_warning_interactive");
			pack.AddFieldInt("trade_interface_type");
		}

		/// <summary>
		/// Values carry no column name and are matched to the header by position, so any field
		/// change must be made in both this method and PackRowHeader. The list goes first, turned
		/// into a raw value by the base class's PackBizObjectList.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(base.PackBizObjectList(_jy_ofutures_adv_scheme_new_manual));
			pack.AddValue(_algo_entrust_price_type);
			pack.AddValue(_algo_entrust_price_interval);
			pack.AddValue(_valid_time_type);
			pack.AddValue(_risk_warning_interactive);
			pack.AddValue(_trade_interface_type);
		}

		/// <summary>
		/// Only the list and the three char fields are set here. AlgoEntrustPriceInterval and
		/// TradeInterfaceType stay 0 unless the caller sets them.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_期货交易_期货埋单方案手工单新建()
		{
			_jy_ofutures_adv_scheme_new_manual = new List<jy_ofutures_adv_scheme_new_manual>();
			_algo_entrust_price_type = ' ';
			_valid_time_type = ' ';
			_risk_warning_interactive = ' ';
		}
	}
}
