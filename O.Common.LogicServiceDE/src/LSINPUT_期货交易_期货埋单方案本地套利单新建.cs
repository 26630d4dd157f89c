/*
 * Holds one input parameter row and writes it to a T2 packer in two steps: PackRowHeader declares
 * 27 fields, a raw field for the list of jy_ofutures_adv_scheme_new_arbitrage rows followed by
 * doubles, ints and chars, and PackRow adds 27 values in the same order. The values carry no field
 * names, so each value is matched to a field only by its position, and any field that is added,
 * removed or moved must change both methods together. The properties store and return their fields
 * with no checks. The list has only a getter, so callers add rows to the instance the constructor
 * creates.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;
namespace O.Common.LogicServiceDE
{
	/// <summary>
	/// 传入参数对象
	/// </summary>
	public class LSINPUT_期货交易_期货埋单方案本地套利单新建 : LSParamBase
	{
		/// <summary>
		/// 期货埋单表
		/// </summary>
		private readonly List<jy_ofutures_adv_scheme_new_arbitrage> _jy_ofutures_adv_scheme_new_arbitrage;
		/// <summary>
		/// 首腿比率
		/// </summary>
		private double _firstleg_ratio;
		/// <summary>
		/// 次腿比率
		/// </summary>
		private double _secondleg_ratio;
		/// <summary>
		/// 首腿委托价格档位限制
		/// </summary>
		private int _firstleg_price_interval;
		/// <summary>
		/// 次腿委托价格档位限制
		/// </summary>
		private int _secondleg_price_interval;
		/// <summary>
		/// 首腿比率监控线
		/// </summary>
		private double _firstleg_ratio_monitor;
		/// <summary>
		/// 次腿比率监控线
		/// </summary>
		private double _secondleg_ratio_monitor;
		/// <summary>
		/// 触发方式
		/// </summary>
		private char _trigger_mode;
		/// <summary>
		/// 触发价差
		/// </summary>
		private double _trigger_price_interval;
		/// <summary>
		/// 下单方向
		/// </summary>
		private char _order_arbitrage;
		/// <summary>
		/// 追价标志
		/// </summary>
		private char _trace_flag;
		/// <summary>
		/// 买卖价对象
		/// </summary>
		private char _trace_price_type;
		/// <summary>
		/// 买卖价运算
		/// </summary>
		private int _trace_price_interval;
		/// <summary>
		/// 套利单追价最大上限
		/// </summary>
		private int _trace_price_interval_max;
		/// <summary>
		/// 追价指定档位
		/// </summary>
		private int _trace_interval_percycle_ex;
		/// <summary>
		/// 委托档位指定
		/// </summary>
		private int _entrust_interval_ex;
		/// <summary>
		/// 不触发幅度
		/// </summary>
		private double _no_trigger_extent;
		/// <summary>
		/// 买卖价未成交须反向(不暂用)
		/// </summary>
		private char _open_reverse_operation;
		/// <summary>
		/// 有效时间类型
		/// </summary>
		private char _valid_time_type;
		/// <summary>
		/// 最大撤单重下次数
		/// </summary>
		private int _max_withdraw_times;
		/// <summary>
		/// 套利单首腿追价指定档位
		/// </summary>
		private int _firstleg_interval_percycle_ex;
		/// <summary>
		/// 套利单次腿追价指定档位
		/// </summary>
		private int _secondleg_interval_percycle_ex;
		/// <summary>
		/// 报价量比
		/// </summary>
		private double _quote_amount_ratio;
		/// <summary>
		/// 配对余量
		/// </summary>
		private double _entrust_amount_allowance;
		/// <summary>
		/// 开仓量限制
		/// </summary>
		private int _open_amount_limit;
		/// <summary>
		/// 交易接口类型
		/// </summary>
		private int _trade_interface_type;
		/// <summary>
		/// 风险交互(1普通首次交互、2立即并且交互)
		/// </summary>
		private char _risk_warning_interactive;
		/// <summary>
		/// 期货埋单表
		/// </summary>
		public List<jy_ofutures_adv_scheme_new_arbitrage> JyOfuturesAdvSchemeNewArbitrage
		{
		    // There is no setter, so this always returns the list made in the constructor. Rows a
		    // caller adds to it here are the rows PackRow packs.
		    get
		    {
		        return _jy_ofutures_adv_scheme_new_arbitrage;
		    }
		}
		/// <summary>
		/// 首腿比率
		/// </summary>
		public double FirstlegRatio
		{
		    get
		    {
		        return _firstleg_ratio;
		    }
		    set
		    {
                // The value is stored as given, with no range check. A zero or negative ratio
                // reaches the packer unchanged.
                _firstleg_ratio = value;
		    }
		}
		/// <summary>
		/// 次腿比率
		/// </summary>
		public double SecondlegRatio
		{
		    get
		    {
		        return _secondleg_ratio;
		    }
		    set
		    {
                _secondleg_ratio = value;
		    }
		}
		/// <summary>
		/// 首腿委托价格档位限制
		/// </summary>
		public int FirstlegPriceInterval
		{
		    get
		    {
		        return _firstleg_price_interval;
		    }
		    // The value is stored as an int and declared with AddFieldInt in PackRowHeader.
		    // Changing its type here means changing that declaration and its matching AddValue
		    // too.
		    set
		    {
                _firstleg_price_interval = value;
		    }
		}
		/// <summary>
		/// 次腿委托价格档位限制
		/// </summary>
		public int SecondlegPriceInterval
		{
		    get
		    {
		        return _secondleg_price_interval;
		    }
		    set
		    {
                _secondleg_price_interval = value;
		    }
		}
		/// <summary>
		/// 首腿比率监控线
		/// </summary>
		public double FirstlegRatioMonitor
		{
		    get
		    {
		        return _firstleg_ratio_monitor;
		    }
		    set
		    {
                _firstleg_ratio_monitor = value;
		    }
		}
		/// <summary>
		/// 次腿比率监控线
		/// </summary>
		public double SecondlegRatioMonitor
		{
		    get
		    {
		        return _secondleg_ratio_monitor;
		    }
		    set
		    {
                _secondleg_ratio_monitor = value;
		    }
		}
		/// <summary>
		/// 触发方式
		/// </summary>
		public char TriggerMode
		{
		    get
		    {
		        return _trigger_mode;
		    }
		    // Any char is accepted. If a caller never sets it, the constructor's space character
		    // is packed rather than '\0'.
		    set
		    {
                _trigger_mode = value;
		    }
		}
		/// <summary>
		/// 触发价差
		/// </summary>
		public double TriggerPriceInterval
		{
		    get
		    {
		        return _trigger_price_interval;
		    }
		    // This double is declared with 12 as its last AddFieldDouble argument, not the 4 that
		    // most doubles use. Keep that in mind when moving it to another field definition.
		    set
		    {
                _trigger_price_interval = value;
		    }
		}
		/// <summary>
		/// 下单方向
		/// </summary>
		public char OrderArbitrage
		{
		    get
		    {
		        return _order_arbitrage;
		    }
		    set
		    {
                _order_arbitrage = value;
		    }
		}
		/// <summary>
		/// 追价标志
		/// </summary>
		public char TraceFlag
		{
		    get
		    {
		        return _trace_flag;
		    }
		    set
		    {
                _trace_flag = value;
		    }
		}
		/// <summary>
		/// 买卖价对象
		/// </summary>
		public char TracePriceType
		{
		    get
		    {
		        return _trace_price_type;
		    }
		    set
		    {
                _trace_price_type = value;
		    }
		}
		/// <summary>
		/// 买卖价运算
		/// </summary>
		public int TracePriceInterval
		{
		    get
		    {
		        return _trace_price_interval;
		    }
		    set
		    {
                _trace_price_interval = value;
		    }
		}
		/// <summary>
		/// 套利单追价最大上限
		/// </summary>
		public int TracePriceIntervalMax
		{
		    get
		    {
		        return _trace_price_interval_max;
		    }
		    set
		    {
                _trace_price_interval_max = value;
		    }
		}
		/// <summary>
		/// 追价指定档位
		/// </summary>
		public int TraceIntervalPercycleEx
		{
		    get
		    {
		        return _trace_interval_percycle_ex;
		    }
		    set
		    {
                _trace_interval_percycle_ex = value;
		    }
		}
		/// <summary>
		/// 委托档位指定
		/// </summary>
		public int EntrustIntervalEx
		{
		    get
		    {
		        return _entrust_interval_ex;
		    }
		    set
		    {
                _entrust_interval_ex = value;
		    }
		}
		/// <summary>
		/// 不触发幅度
		/// </summary>
		public double NoTriggerExtent
		{
		    get
		    {
		        return _no_trigger_extent;
		    }
		    // Stored as given. In the header this is the other double declared with 12 rather than
		    // 4 as its last argument.
		    set
		    {
                _no_trigger_extent = value;
		    }
		}
		/// <summary>
		/// 买卖价未成交须反向(不暂用)
		/// </summary>
		public char OpenReverseOperation
		{
		    get
		    {
		        return _open_reverse_operation;
		    }
		    set
		    {
                _open_reverse_operation = value;
		    }
		}
		/// <summary>
		/// 有效时间类型
		/// </summary>
		public char ValidTimeType
		{
		    get
		    {
		        return _valid_time_type;
		    }
		    set
		    {
                _valid_time_type = value;
		    }
		}
		/// <summary>
		/// 最大撤单重下次数
		/// </summary>
		public int MaxWithdrawTimes
		{
		    get
		    {
		        return _max_withdraw_times;
		    }
		    // Stored with no bounds. Zero and negative counts are packed as they are.
		    set
		    {
                _max_withdraw_times = value;
		    }
		}
		/// <summary>
		/// 套利单首腿追价指定档位
		/// </summary>
		public int FirstlegIntervalPercycleEx
		{
		    get
		    {
		        return _firstleg_interval_percycle_ex;
		    }
		    set
		    {
                _firstleg_interval_percycle_ex = value;
		    }
		}
		/// <summary>
		/// 套利单次腿追价指定档位
		/// </summary>
		public int SecondlegIntervalPercycleEx
		{
		    get
		    {
		        return _secondleg_interval_percycle_ex;
		    }
		    set
		    {
                _secondleg_interval_percycle_ex = value;
		    }
		}
		/// <summary>
		/// 报价量比
		/// </summary>
		public double QuoteAmountRatio
		{
		    get
		    {
		        return _quote_amount_ratio;
		    }
		    set
		    {
                _quote_amount_ratio = value;
		    }
		}
		/// <summary>
		/// 配对余量
		/// </summary>
		public double EntrustAmountAllowance
		{
		    get
		    {
		        return _entrust_amount_allowance;
		    }
		    set
		    {
                _entrust_amount_allowance = value;
		    }
		}
		/// <summary>
		/// 开仓量限制
		/// </summary>
		public int OpenAmountLimit
		{
		    get
		    {
		        return _open_amount_limit;
		    }
		    set
		    {
                // An int with no limit check, so any value, including zero or a negative, is
                // packed unchanged.
                _open_amount_limit = value;
		    }
		}
		/// <summary>
		/// 交易接口类型
		/// </summary>
		public int TradeInterfaceType
		{
		    get
		    {
		        return _trade_interface_type;
		    }
		    set
		    {
                _trade_interface_type = value;
		    }
		}
		/// <summary>
		/// 风险交互(1普通首次交互、2立即并且交互)
		/// </summary>
		public char RiskWarningInteractive
		{
		    get
		    {
		        return _risk_warning_interactive;
		    }
		    set
		    {
                _risk_warning_interactive = value;
		    }
		}
		/// <summary>
		/// 打包业务参数
		/// </summary>
		/// <param name="pack">打包器</param>
		public override void PackRowHeader(IT2Packer pack)
		{
			// The scheme-row list comes first as a raw field. This matches PackRow, whose first
			// value is the list packed by PackBizObjectList.
			pack.AddFieldRaw(StringTable.Get(14170), 0x00F42400);
			// Most doubles pass 20 and 4 as the trailing ExtendPackMethod arguments. The fields at
			// the two positions that pass 12 instead are the trigger spread and the no-trigger
			// extent.
			ExtendPackMethod.AddFieldDouble(pack, StringTable.Get(1130), 20, 4);
			ExtendPackMethod.AddFieldDouble(pack, StringTable.Get(1358), 20, 4);
			pack.AddFieldInt(StringTable.Get(1268));
			pack.AddFieldInt(StringTable.Get(1502));
			ExtendPackMethod.AddFieldDouble(pack, StringTable.Get(1162), 20, 4);
			ExtendPackMethod.AddFieldDouble(pack, StringTable.Get(1392), 20, 4);
			// Char, int and double declarations here must line up with the C# types of the values
			// PackRow adds at the same positions. For example, the eighth field is a char and the
			// eighth value is _trigger_mode.
			pack.AddFieldChar(StringTable.Get(754));
			ExtendPackMethod.AddFieldDouble(pack, StringTable.Get(782), 20, 12);
			pack.AddFieldChar(StringTable.Get(14246));
			pack.AddFieldChar(StringTable.Get(3550));
			pack.AddFieldChar(StringTable.Get(5090));
			pack.AddFieldInt(StringTable.Get(5228));
			pack.AddFieldInt(StringTable.Get(5176));
			pack.AddFieldInt(StringTable.Get(13724));
			pack.AddFieldInt(StringTable.Get(13780));
			// The second field declared with 12 as its last argument. It pairs with
			// _no_trigger_extent in PackRow.
			ExtendPackMethod.AddFieldDouble(pack, StringTable.Get(13822), 20, 12);
			pack.AddFieldChar(StringTable.Get(13860));
			pack.AddFieldChar(StringTable.Get(1058));
			pack.AddFieldInt(StringTable.Get(13126));
			pack.AddFieldInt(StringTable.Get(13908));
			pack.AddFieldInt(StringTable.Get(13970));
			ExtendPackMethod.AddFieldDouble(pack, StringTable.Get(6192), 20, 4);
			ExtendPackMethod.AddFieldDouble(pack, StringTable.Get(14034), 20, 4);
			pack.AddFieldInt(StringTable.Get(14086));
			pack.AddFieldInt(StringTable.Get(3772));
			// This is the last of the 27 declarations. It pairs with _risk_warning_interactive,
			// the last value in PackRow.
			pack.AddFieldChar(StringTable.Get(4830));
		}
		/// <summary>
		/// 打包参数行
		/// </summary>
		/// <param name="pack">打包器</param>
		public override void PackRow(IT2Packer pack)
		{
			// PackBizObjectList turns the whole list into one value for the raw field declared
			// first in the header. An empty list still takes up this position.
			pack.AddValue(PackBizObjectList<jy_ofutures_adv_scheme_new_arbitrage>(_jy_ofutures_adv_scheme_new_arbitrage));
			// From here on each field is added in declaration order, one value per header field.
			// Swapping two lines would put a value under the wrong field name.
			pack.AddValue(_firstleg_ratio);
			pack.AddValue(_secondleg_ratio);
			pack.AddValue(_firstleg_price_interval);
			pack.AddValue(_secondleg_price_interval);
			pack.AddValue(_firstleg_ratio_monitor);
			pack.AddValue(_secondleg_ratio_monitor);
			pack.AddValue(_trigger_mode);
			pack.AddValue(_trigger_price_interval);
			pack.AddValue(_order_arbitrage);
			pack.AddValue(_trace_flag);
			pack.AddValue(_trace_price_type);
			pack.AddValue(_trace_price_interval);
			pack.AddValue(_trace_price_interval_max);
			pack.AddValue(_trace_interval_percycle_ex);
			pack.AddValue(_entrust_interval_ex);
			pack.AddValue(_no_trigger_extent);
			pack.AddValue(_open_reverse_operation);
			pack.AddValue(_valid_time_type);
			pack.AddValue(_max_withdraw_times);
			pack.AddValue(_firstleg_interval_percycle_ex);
			pack.AddValue(_secondleg_interval_percycle_ex);
			pack.AddValue(_quote_amount_ratio);
			pack.AddValue(_entrust_amount_allowance);
			pack.AddValue(_open_amount_limit);
			pack.AddValue(_trade_interface_type);
			// The 27th value closes the row. The count of AddValue calls must equal the count of
			// fields in PackRowHeader.
			pack.AddValue(_risk_warning_interactive);
			
		}
		/// <summary>
		/// 构造函数
		/// </summary>
		public LSINPUT_期货交易_期货埋单方案本地套利单新建()
		{
			// Creating the list here lets the getter return an instance that is never null, which
			// PackRow then packs.
			_jy_ofutures_adv_scheme_new_arbitrage = new List<jy_ofutures_adv_scheme_new_arbitrage>();
			// The char fields start as a space character, not '\0'. Numeric fields keep their
			// default of 0, so an unset double or int is packed as 0.
			_trigger_mode = ' ';
			_order_arbitrage = ' ';
			_trace_flag = ' ';
			_trace_price_type = ' ';
			_open_reverse_operation = ' ';
			_valid_time_type = ' ';
			_risk_warning_interactive = ' ';
		}
	}
}
