/*
 * Holds the input of logic service 1401329, which creates automatic orders under a futures
 * pre-placed scheme, and writes it into a T2 pack. Callers fill the leg list through its getter
 * and set five scalar properties. When the object is packed, PackRowHeader declares six fields and
 * PackRow appends values in the same positions.
 */
namespace O.Common.LogicServiceDE
{
	using HSUCF.Communication;
	using O.BizObject;
	using O.Common.LogicService;
	using O.Common.T2;
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// 调用逻辑服务[1401329][期货交易_期货埋单方案自动单新建]的输入参数类
	/// </summary>
	public class LSINPUT_期货交易_期货埋单方案自动单新建 : LSParamBase
	{
		/// <summary>
		/// The element type is the manual-leg class, yet the list is packed under the field name
		/// jy_ofutures_adv_scheme_new_auto. Only the string in PackRowHeader decides the name in
		/// the pack, not the C# type or field name.
		/// </summary>
		private readonly List<jy_ofutures_adv_scheme_new_manual> _jy_ofutures_adv_scheme_new_auto;
		/// <summary>
		/// The char codes start as a space from the constructor. The two ints start at 0, and
		/// nothing here checks them against the documented values.
		/// </summary>
		private char _algo_entrust_price_type;
		private int _algo_entrust_price_interval;
		private char _valid_time_type;
		private char _risk_warning_interactive;
		private int _trade_interface_type;
		/// <summary>
		/// [期货下单参数]，详细定义参考类jy_ofutures_adv_scheme_new_manual<br />
		/// 集合长度范围为[0,64]<br />
		/// </summary>
		public List<jy_ofutures_adv_scheme_new_manual> JyOfuturesAdvSchemeNewAuto
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _jy_ofutures_adv_scheme_new_auto;
			}
		}

		/// <summary>
		/// [订单委托价格类型]，有效值:LAST_PRICE最新价;MARKET对手价
		/// </summary>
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

		/// <summary>
		/// [委托价格偏移tick数]
		/// </summary>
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

		/// <summary>
		/// [订单有效期类型]，有效值:GFD当天有效
		/// </summary>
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

		/// <summary>
		/// [风控信息交互]，有效值:Y需要交互;N无需交互
		/// </summary>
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

		/// <summary>
		/// [交易接口类型]，有效值:4:期权程序化;5:程序化外部行情;6分布篮子
		/// </summary>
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
		/// 填充变长信息包头
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			// The raw list field comes first with the size argument 16000000, and the five scalar
			// fields follow. PackRow adds the list bytes first and then the scalars, so any change
			// here needs the same change there.
			pack.AddFieldRaw("jy_ofutures_adv_scheme_new_auto", 16000000);
			pack.AddFieldChar("algo_entrust_price_type");
			pack.AddFieldInt("algo_entrust_price_interval");
			pack.AddFieldChar("valid_time_type");
			pack.AddFieldChar("risk_warning_interactive");
			pack.AddFieldInt("trade_interface_type");
		}

		/// <summary>
		/// 填充变长信息包数据
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			// Serializes the leg list into one raw value through the base-class helper. An empty
			// list is still packed, because the header always declares the field.
			pack.AddValue(PackBizObjectList<jy_ofutures_adv_scheme_new_manual>(_jy_ofutures_adv_scheme_new_auto));
			pack.AddValue(_algo_entrust_price_type);
			pack.AddValue(_algo_entrust_price_interval);
			pack.AddValue(_valid_time_type);
			pack.AddValue(_risk_warning_interactive);
			pack.AddValue(_trade_interface_type);
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_期货交易_期货埋单方案自动单新建()// 1401329
        {
			// Creating the list here lets callers add legs right away. The char codes get a space
			// so that unset codes are not sent as '\0'.
			_jy_ofutures_adv_scheme_new_auto = new List<jy_ofutures_adv_scheme_new_manual>();
			_algo_entrust_price_type = ' ';
			_valid_time_type = ' ';
			_risk_warning_interactive = ' ';
		}
	}
}
