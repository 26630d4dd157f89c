/*
 * Carries the input parameters of one service request and writes them into a packer in two passes:
 * PackRowHeader declares each column's name and type, then PackRow appends the matching values.
 * Values are placed by position, not by name, so both methods must list the same 26 columns in the
 * same order. Adding, removing or moving a parameter means changing both methods. The nested
 * scheme list is sent as the first column, a raw one, after PackBizObjectList serializes it. The
 * constructor creates that list and sets every char parameter to a space, while numeric parameters
 * keep their default of zero.
 */
using System.Collections.Generic;
using O.Common.LogicService;
using O.Common.T2;
using HSUCF.Communication;

namespace O.Common.LogicServiceDE {
    /// <summary>
    /// 期货策略投资建议_期货埋单方案本地互换单新建 输入参数
    /// </summary>
    public class LSINPUT_期货策略投资建议_期货埋单方案本地互换单新建 : LSParamBase {

	/// <summary>
	/// Readonly and exposed without a setter, so callers fill it through the getter and never
	/// replace it. The instance built in the constructor is the one PackRow serializes.
	/// </summary>
	private readonly List<jy_ofutures_adv_scheme_new_exchange> _jy_ofutures_adv_scheme_new_exchange;
	private double _firstleg_ratio;
	private double _secondleg_ratio;
	private int _firstleg_price_interval;
	private int _secondleg_price_interval;
	private double _firstleg_ratio_monitor;
	private double _secondleg_ratio_monitor;
	/// <summary>
	/// Char parameters such as this one start as a space, set in the constructor, rather than the
	/// char default '\0'.
	/// </summary>
	private char _trigger_mode;
	private double _trigger_price_interval;
	private char _trace_flag;
	private char _trace_price_type;
	private int _trace_price_interval;
	private int _trace_price_interval_max;
	private int _trace_interval_percycle_ex;
	private int _entrust_interval_ex;
	private double _no_trigger_extent;
	private char _open_reverse_operation;
	private char _valid_time_type;
	private int _max_withdraw_times;
	private int _firstleg_interval_percycle_ex;
	private int _secondleg_interval_percycle_ex;
	private double _quote_amount_ratio;
	private double _entrust_amount_allowance;
	private int _open_amount_limit;
	private int _trade_interface_type;
	private char _risk_warning_interactive;

        /// <summary>
	/// 期货埋单信息
	/// 传入参数: 类
	/// </summary>
	public List<jy_ofutures_adv_scheme_new_exchange> JyOfuturesAdvSchemeNewExchange {
	    // Returns the live list, so adding items to it is how scheme entries reach the request; no
	    // property lets another list be swapped in.
	    get { return _jy_ofutures_adv_scheme_new_exchange; }
	}

        /// <summary>
	/// 第一腿买卖比例
	/// 传入参数: 浮点型
	/// </summary>
	public double FirstlegRatio {
	    get { return _firstleg_ratio; }
	    set { _firstleg_ratio = value; }
	}

        /// <summary>
	/// 第二腿买卖比例
	/// 传入参数: 浮点型
	/// </summary>
	public double SecondlegRatio {
	    get { return _secondleg_ratio; }
	    set { _secondleg_ratio = value; }
	}

        /// <summary>
	/// 第一腿差价
	/// 传入参数: 整型
	/// </summary>
	public int FirstlegPriceInterval {
	    get { return _firstleg_price_interval; }
	    set { _firstleg_price_interval = value; }
	}

        /// <summary>
	/// 第二腿差价
	/// 传入参数: 整型
	/// </summary>
	public int SecondlegPriceInterval {
	    get { return _secondleg_price_interval; }
	    set { _secondleg_price_interval = value; }
	}

        /// <summary>
	/// 第一腿买卖比例监控
	/// 传入参数: 浮点型
	/// </summary>
	public double FirstlegRatioMonitor {
	    get { return _firstleg_ratio_monitor; }
	    set { _firstleg_ratio_monitor = value; }
	}

        /// <summary>
	/// 第二腿买卖比例监控
	/// 传入参数: 浮点型
	/// </summary>
	public double SecondlegRatioMonitor {
	    get { return _secondleg_ratio_monitor; }
	    set { _secondleg_ratio_monitor = value; }
	}

        /// <summary>
	/// 触发模式
	/// 传入参数: 字符型
	/// </summary>
	public char TriggerMode {
	    get { return _trigger_mode; }
	    set { _trigger_mode = value; }
	}

        /// <summary>
	/// 触发价格区间
	/// 传入参数: 浮点型
	/// </summary>
	public double TriggerPriceInterval {
	    // Declared in PackRowHeader with 20, 12, not the 20, 4 used by most other double columns.
	    get { return _trigger_price_interval; }
	    set { _trigger_price_interval = value; }
	}

        /// <summary>
	/// 追价标志 0-实时追价,1-清价个性,
	/// 传入参数: 字符型
	/// </summary>
	public char TraceFlag {
	    get { return _trace_flag; }
	    set { _trace_flag = value; }
	}

        /// <summary>
	/// 追价类型
	/// 传入参数: 字符型
	/// </summary>
	public char TracePriceType {
	    get { return _trace_price_type; }
	    set { _trace_price_type = value; }
	}

        /// <summary>
	/// 追价差价
	/// 传入参数: 整型
	/// </summary>
	public int TracePriceInterval {
	    get { return _trace_price_interval; }
	    set { _trace_price_interval = value; }
	}

        /// <summary>
	/// 最大追价差价
	/// 传入参数: 整型
	/// </summary>
	public int TracePriceIntervalMax {
	    get { return _trace_price_interval_max; }
	    set { _trace_price_interval_max = value; }
	}

        /// <summary>
	/// 追价间隔
	/// 传入参数: 整型
	/// </summary>
	public int TraceIntervalPercycleEx {
	    get { return _trace_interval_percycle_ex; }
	    set { _trace_interval_percycle_ex = value; }
	}

        /// <summary>
	/// 挂单间隔
	/// 传入参数: 整型
	/// </summary>
	public int EntrustIntervalEx {
	    get { return _entrust_interval_ex; }
	    set { _entrust_interval_ex = value; }
	}

        /// <summary>
	/// 挂单触发程度
	/// 传入参数: 浮点型
	/// </summary>
	public double NoTriggerExtent {
	    // Like TriggerPriceInterval, this column is declared with 20, 12 rather than 20, 4.
	    get { return _no_trigger_extent; }
	    set { _no_trigger_extent = value; }
	}

        /// <summary>
	/// 开仓反向平仓时的操作 0-撤单 1-继续开仓 2-继续平仓
	/// 传入参数: 字符型
	/// </summary>
	public char OpenReverseOperation {
	    get { return _open_reverse_operation; }
	    set { _open_reverse_operation = value; }
	}

        /// <summary>
	/// 有效时间类型
	/// 传入参数: 字符型
	/// </summary>
	public char ValidTimeType {
	    get { return _valid_time_type; }
	    set { _valid_time_type = value; }
	}

        /// <summary>
	/// 最大撤单次数
	/// 传入参数: 整型
	/// </summary>
	public int MaxWithdrawTimes {
	    get { return _max_withdraw_times; }
	    set { _max_withdraw_times = value; }
	}

        /// <summary>
	/// 价格恶化间隔
	/// 传入参数: 整型
	/// </summary>
	public int FirstlegIntervalPercycleEx {
	    get { return _firstleg_interval_percycle_ex; }
	    set { _firstleg_interval_percycle_ex = value; }
	}

        /// <summary>
	/// 价格恶化间隔
	/// 传入参数: 整型
	/// </summary>
	public int SecondlegIntervalPercycleEx {
	    get { return _secondleg_interval_percycle_ex; }
	    set { _secondleg_interval_percycle_ex = value; }
	}

        /// <summary>
	/// 报价倍数
	/// 传入参数: 浮点型
	/// </summary>
	public double QuoteAmountRatio {
	    get { return _quote_amount_ratio; }
	    set { _quote_amount_ratio = value; }
	}

        /// <summary>
	/// 超额保证金
	/// 传入参数: 浮点型
	/// </summary>
	public double EntrustAmountAllowance {
	    get { return _entrust_amount_allowance; }
	    set { _entrust_amount_allowance = value; }
	}

        /// <summary>
	/// 新开仓数量
	/// 传入参数: 整型
	/// </summary>
	public int OpenAmountLimit {
	    get { return _open_amount_limit; }
	    set { _open_amount_limit = value; }
	}

        /// <summary>
	/// 交易接口类型 0-不使用特殊交易接口 1-使用报价接口 2-使用RFQ接口 4-使用代码报价接口,5-使用加减仓权限,为空查询对应交易单元配置
	/// 传入参数: 整型
	/// </summary>
	public int TradeInterfaceType {
	    // Being an int, this has no empty state; if it is left unset it is packed as 0.
	    get { return _trade_interface_type; }
	    set { _trade_interface_type = value; }
	}

        /// <summary>
	/// 风险警示交互 0-询问风险警示 1-不需风险警示
	/// 传入参数: 字符型
	/// </summary>
	public char RiskWarningInteractive {
	    get { return _risk_warning_interactive; }
	    set { _risk_warning_interactive = value; }
	}

	///<summary>
	///将请求数据打包
	///</summary>
	public override void PackRowHeader(IT2Packer pack) {
	    // The first column is raw because PackRow's first value is the list serialized by
	    // PackBizObjectList. Each later declaration must keep its position against the matching
	    // AddValue call.
	    pack.AddFieldRaw(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13650), 16000000);
	    // Doubles are declared with two trailing arguments. Most use 20, 4; only the trigger price
	    // interval and no-trigger extent columns use 20, 12.
	    pack.AddFieldDouble(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1130), 20, 4);
	    pack.AddFieldDouble(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1358), 20, 4);
	    pack.AddFieldInt(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1268));
	    pack.AddFieldInt(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1502));
	    pack.AddFieldDouble(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1162), 20, 4);
	    pack.AddFieldDouble(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1392), 20, 4);
	    // This char column matches _trigger_mode, the eighth value in PackRow. The next
	    // declaration, with 20, 12, matches _trigger_price_interval, the ninth.
	    pack.AddFieldChar(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(754));
	    pack.AddFieldDouble(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(782), 20, 12);
	    pack.AddFieldChar(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3550));
	    pack.AddFieldChar(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5090));
	    pack.AddFieldInt(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5228));
	    pack.AddFieldInt(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5176));
	    pack.AddFieldInt(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13724));
	    pack.AddFieldInt(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13780));
	    // Matches _no_trigger_extent, the sixteenth value added in PackRow.
	    pack.AddFieldDouble(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13822), 20, 12);
	    pack.AddFieldChar(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13860));
	    pack.AddFieldChar(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1058));
	    pack.AddFieldInt(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13126));
	    pack.AddFieldInt(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13908));
	    pack.AddFieldInt(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13970));
	    pack.AddFieldDouble(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(6192), 20, 4);
	    pack.AddFieldDouble(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(14034), 20, 4);
	    pack.AddFieldInt(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(14086));
	    pack.AddFieldInt(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3772));
	    // The last of 26 declarations; it pairs with _risk_warning_interactive, the last AddValue
	    // in PackRow.
	    pack.AddFieldChar(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4830));
	}

	///<summary>
	///将请求数据打包
	///</summary>
	public override void PackRow(IT2Packer pack) {
	    // PackBizObjectList turns the scheme list into the value for the raw column declared
	    // first. The call is made even for an empty list, so the row still carries 26 values.
	    pack.AddValue(PackBizObjectList(_jy_ofutures_adv_scheme_new_exchange));
	    // AddValue receives each field in its own C# type. A field's type must stay in step with
	    // the AddFieldDouble, AddFieldInt or AddFieldChar used for its column.
	    pack.AddValue(_firstleg_ratio);
	    pack.AddValue(_secondleg_ratio);
	    pack.AddValue(_firstleg_price_interval);
	    pack.AddValue(_secondleg_price_interval);
	    pack.AddValue(_firstleg_ratio_monitor);
	    pack.AddValue(_secondleg_ratio_monitor);
	    pack.AddValue(_trigger_mode);
	    pack.AddValue(_trigger_price_interval);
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
	    pack.AddValue(_risk_warning_interactive);
	}

	///<summary>
	///输入参数类
	///</summary>
	public LSINPUT_期货策略投资建议_期货埋单方案本地互换单新建() {
	    // Creating the list here keeps JyOfuturesAdvSchemeNewExchange non-null, so PackRow can
	    // serialize it even when no entries were added.
	    _jy_ofutures_adv_scheme_new_exchange = new List<jy_ofutures_adv_scheme_new_exchange>();
	    // Each char field starts as a space, so an unset flag is sent as ' ' instead of '\0';
	    // doubles and ints stay at 0.
	    _trigger_mode = ' ';
	    _trace_flag = ' ';
	    _trace_price_type = ' ';
	    _open_reverse_operation = ' ';
	    _valid_time_type = ' ';
	    _risk_warning_interactive = ' ';
	}

    }
}
