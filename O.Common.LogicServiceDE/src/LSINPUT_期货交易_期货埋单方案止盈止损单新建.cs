/*
 * Holds the input of logic service 1401324, which creates a stop-profit / stop-loss order under a
 * futures pre-placed scheme, and writes it into a T2 pack. Callers add order legs to the list
 * returned by JyOfuturesAdvSchemeNewStopsl and set the scalar properties. When the object is
 * packed, PackRowHeader declares fourteen named fields and PackRow appends one value per field.
 * The two methods match by position, so the order of values in PackRow must follow the order of
 * fields in PackRowHeader.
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
	/// 调用逻辑服务[1401324][期货交易_期货埋单方案止盈止损单新建]的输入参数类
	/// </summary>
	public class LSINPUT_期货交易_期货埋单方案止盈止损单新建 : LSParamBase
	{
		/// <summary>
		/// Created once in the constructor and exposed only through a getter, so callers add legs
		/// to this instance instead of replacing it. The whole list travels as one raw field, not
		/// as separate columns.
		/// </summary>
		private readonly List<jy_ofutures_adv_scheme_new_stopsl> _jy_ofutures_adv_scheme_new_stopsl;
		/// <summary>
		/// The constructor sets every char code field to a space, so a code that is never set is
		/// sent as ' ' and not as the default '\0'.
		/// </summary>
		private char _stop_order_type;
		private char _stop_profit_quote_price_type;
		private char _stop_loss_quote_price_type;
		/// <summary>
		/// The constructor does not set the numeric fields, so they stay 0 or 0.0 until set. No
		/// setter here checks the documented ranges, such as greater than 0 or [0, 1).
		/// </summary>
		private double _stop_profit_price;
		private double _stop_loss_price;
		private char _algo_entrust_price_type;
		private int _algo_entrust_price_interval;
		private double _stop_order_float_value;
		private int _reentrust_time;
		private char _valid_time_type;
		private int _max_withdraw_times;
		private char _risk_warning_interactive;
		private int _trade_interface_type;
		/// <summary>
		/// [期货下单参数]，详细定义参考类jy_ofutures_adv_scheme_new_stopsl<br />
		/// 集合长度范围为[0,64]<br />
		/// </summary>
		public List<jy_ofutures_adv_scheme_new_stopsl> JyOfuturesAdvSchemeNewStopsl
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Returns the live list, so an Add made through this property is what PackRow
				// later serializes.
				return _jy_ofutures_adv_scheme_new_stopsl;
			}
		}

		/// <summary>
		/// [定单类型],有效值:0:止盈单;1:止损单；2:止盈止损单
		/// </summary>
		public char StopOrderType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _stop_order_type;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_stop_order_type = value;
			}
		}

		/// <summary>
		/// [止盈触发行情价格],有效值:LAST_PRICE最新价;MARKET对手价。当止盈止损类型为止盈或止盈止损时必填
		/// </summary>
		public char StopProfitQuotePriceType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _stop_profit_quote_price_type;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_stop_profit_quote_price_type = value;
			}
		}

		/// <summary>
		/// [止损触发行情价格],有效值:LAST_PRICE最新价;MARKET对手价。止盈止损类型为止损或止盈止损时，此参数必填
		/// </summary>
		public char StopLossQuotePriceType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _stop_loss_quote_price_type;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_stop_loss_quote_price_type = value;
			}
		}

		/// <summary>
		/// [止盈触发行情value] ,有效值:大于0
		/// </summary>
		public double StopProfitPrice
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _stop_profit_price;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_stop_profit_price = value;
			}
		}

		/// <summary>
		/// [止损触发行情value] 。有效值:大于0
		/// </summary>
		public double StopLossPrice
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _stop_loss_price;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_stop_loss_price = value;
			}
		}

		/// <summary>
		/// [订单委托价格类型] 。有效值:LAST_PRICE最新价;MARKET对手价。止盈止损类型为止损或止盈止损时，不能为空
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
		/// [止盈止损浮动值]百分比,取值[0, 1)
		/// </summary>
		public double StopOrderFloatValue
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _stop_order_float_value;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_stop_order_float_value = value;
			}
		}

		/// <summary>
		/// [重委次数]
		/// </summary>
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

		/// <summary>
		/// [订单有效期类型] 。有效值:GFD当天有效;GTC撤单前有效;TIME本地指定时间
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
		/// [最大撤单次数]
		/// </summary>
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

		/// <summary>
		/// [风控信息交互] 。有效值:Y需要交互;N无需交互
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
		/// [交易接口类型] 。有效值:4:期权程序化;5:程序化外部行情;6:分布篮子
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
			// Declares the order-leg list as a single raw field with the size argument 16000000.
			// PackRow fills its value with the bytes from PackBizObjectList.
			pack.AddFieldRaw("jy_ofutures_adv_scheme_new_stopsl", 16000000);
			pack.AddFieldChar("stop_order_type");
			pack.AddFieldChar("stop_profit_quote_price_type");
			pack.AddFieldChar("stop_loss_quote_price_type");
			// The three double columns (both trigger prices and the float value) all use the
			// arguments 20 and 12, while PackRow adds the plain double values.
			pack.AddFieldDouble("stop_profit_price", 20, 12);
			pack.AddFieldDouble("stop_loss_price", 20, 12);
			pack.AddFieldChar("algo_entrust_price_type");
			pack.AddFieldInt("algo_entrust_price_interval");
			pack.AddFieldDouble("stop_order_float_value", 20, 12);
			pack.AddFieldInt("reentrust_time");
			pack.AddFieldChar("valid_time_type");
			pack.AddFieldInt("max_withdraw_times");
			pack.AddFieldChar("risk_warning_interactive");
			pack.AddFieldInt("trade_interface_type");
		}

		/// <summary>
		/// 填充变长信息包数据
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			// This first value belongs to the first declared field. The base-class helper turns
			// the list into a raw block. An empty list still goes through the helper, because the
			// header always declares this field.
			pack.AddValue(PackBizObjectList<jy_ofutures_adv_scheme_new_stopsl>(_jy_ofutures_adv_scheme_new_stopsl));
			// The remaining values follow the header order exactly. To add or reorder a property,
			// change both methods at the same position, or the values will be stored under the
			// wrong field names.
			pack.AddValue(_stop_order_type);
			pack.AddValue(_stop_profit_quote_price_type);
			pack.AddValue(_stop_loss_quote_price_type);
			pack.AddValue(_stop_profit_price);
			pack.AddValue(_stop_loss_price);
			pack.AddValue(_algo_entrust_price_type);
			pack.AddValue(_algo_entrust_price_interval);
			pack.AddValue(_stop_order_float_value);
			pack.AddValue(_reentrust_time);
			pack.AddValue(_valid_time_type);
			pack.AddValue(_max_withdraw_times);
			pack.AddValue(_risk_warning_interactive);
			pack.AddValue(_trade_interface_type);
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_期货交易_期货埋单方案止盈止损单新建()// 1401324
        {
			// Only the list and the six char codes are set here. Because the list exists from
			// construction, JyOfuturesAdvSchemeNewStopsl never returns null and can be added to at
			// once.
			_jy_ofutures_adv_scheme_new_stopsl = new List<jy_ofutures_adv_scheme_new_stopsl>();
			_stop_order_type = ' ';
			_stop_profit_quote_price_type = ' ';
			_stop_loss_quote_price_type = ' ';
			_algo_entrust_price_type = ' ';
			_valid_time_type = ' ';
			_risk_warning_interactive = ' ';
		}
	}
}
