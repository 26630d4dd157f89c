/*
 * Defines the request and response shapes for one remote logic-service call, plus a service class
 * that sets the call's metadata. The input class carries a list of arbitrage scheme entries and a
 * set of scalar settings. PackRowHeader declares one column for each of these, and PackRow writes
 * the values in the same order, so the two methods must change together. The output class is
 * filled by UnpackRow, which reads an error code, two error strings and three lists by field name.
 * The service class sets its metadata in the constructor, and Call forwards a request and returns
 * the first output object.
 */
namespace O.Common.LogicServiceDE
{
    using HSUCF.Communication;
    using O.Common;
    using O.Common.LogicService;
    using O.Common.T2;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Request object: the scheme list is created once and filled by callers through its getter,
    /// while the scalar settings are set through properties before the object is packed.
    /// </summary>
    public class LSINPUT_期货策略投资建议_期货埋单方案本地套利单新建 : LSParamBase
    {
        /// <summary>
        /// Readonly and created in the constructor, so it is never null. PackRow sends it as the
        /// first column, after converting it with PackBizObjectList.
        /// </summary>
        private readonly List<jy_ofutures_adv_scheme_new_arbitrage> _jy_ofutures_adv_scheme_new_arbitrage;
        /// <summary>
        /// The two leg ratios and the two monitor ratios are packed as doubles with the arguments
        /// 20 and 4.
        /// </summary>
        private double _firstleg_ratio;
        private double _secondleg_ratio;
        /// <summary>
        /// Integer settings start at 0 unless set, because the constructor only initialises the
        /// list and the char fields.
        /// </summary>
        private int _firstleg_price_interval;
        private int _secondleg_price_interval;
        private double _firstleg_ratio_monitor;
        private double _secondleg_ratio_monitor;
        /// <summary>
        /// Every char field starts as a space rather than '\0', because the constructor sets it so.
        /// A field that is never set is therefore packed as ' '.
        /// </summary>
        private char _trigger_mode;
        /// <summary>
        /// Packed with 20 and 12, as is _no_trigger_extent. The ratio fields use 4 instead of 12.
        /// </summary>
        private double _trigger_price_interval;
        private char _order_arbitrage;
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
        /// <summary>
        /// Packed with 20 and 4, the same as the ratio fields.
        /// </summary>
        private double _quote_amount_ratio;
        private double _entrust_amount_allowance;
        private int _open_amount_limit;
        private int _trade_interface_type;
        private char _risk_warning_interactive;

        /// <summary>
        /// Has no setter, so callers change the request by adding to or removing from this list,
        /// not by replacing it.
        /// </summary>
        public List<jy_ofutures_adv_scheme_new_arbitrage> JyOfuturesAdvSchemeNewArbitrage
        {
            // NoInlining stops the JIT from inlining this accessor. Every member in the file
            // carries the same attribute.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _jy_ofutures_adv_scheme_new_arbitrage; }
        }

        public double FirstlegRatio
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _firstleg_ratio; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _firstleg_ratio = value; }
        }

        public double SecondlegRatio
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _secondleg_ratio; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _secondleg_ratio = value; }
        }

        public int FirstlegPriceInterval
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _firstleg_price_interval; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _firstleg_price_interval = value; }
        }

        public int SecondlegPriceInterval
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _secondleg_price_interval; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _secondleg_price_interval = value; }
        }

        public double FirstlegRatioMonitor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _firstleg_ratio_monitor; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _firstleg_ratio_monitor = value; }
        }

        public double SecondlegRatioMonitor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _secondleg_ratio_monitor; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _secondleg_ratio_monitor = value; }
        }

        public char TriggerMode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _trigger_mode; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _trigger_mode = value; }
        }

        public double TriggerPriceInterval
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _trigger_price_interval; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _trigger_price_interval = value; }
        }

        public char OrderArbitrage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _order_arbitrage; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _order_arbitrage = value; }
        }

        public char TraceFlag
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _trace_flag; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _trace_flag = value; }
        }

        public char TracePriceType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _trace_price_type; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _trace_price_type = value; }
        }

        public int TracePriceInterval
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _trace_price_interval; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _trace_price_interval = value; }
        }

        public int TracePriceIntervalMax
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _trace_price_interval_max; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _trace_price_interval_max = value; }
        }

        public int TraceIntervalPercycleEx
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _trace_interval_percycle_ex; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _trace_interval_percycle_ex = value; }
        }

        public int EntrustIntervalEx
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _entrust_interval_ex; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _entrust_interval_ex = value; }
        }

        public double NoTriggerExtent
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _no_trigger_extent; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _no_trigger_extent = value; }
        }

        public char OpenReverseOperation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _open_reverse_operation; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _open_reverse_operation = value; }
        }

        public char ValidTimeType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _valid_time_type; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _valid_time_type = value; }
        }

        public int MaxWithdrawTimes
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _max_withdraw_times; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _max_withdraw_times = value; }
        }

        public int FirstlegIntervalPercycleEx
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _firstleg_interval_percycle_ex; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _firstleg_interval_percycle_ex = value; }
        }

        public int SecondlegIntervalPercycleEx
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _secondleg_interval_percycle_ex; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _secondleg_interval_percycle_ex = value; }
        }

        public double QuoteAmountRatio
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _quote_amount_ratio; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _quote_amount_ratio = value; }
        }

        public double EntrustAmountAllowance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _entrust_amount_allowance; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _entrust_amount_allowance = value; }
        }

        public int OpenAmountLimit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _open_amount_limit; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _open_amount_limit = value; }
        }

        public int TradeInterfaceType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _trade_interface_type; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _trade_interface_type = value; }
        }

        /// <summary>
        /// 确认弹窗标志
        /// </summary>
        public char RiskWarningInteractive
        {
            // This value is written last in PackRow, and its column is declared last in
            // PackRowHeader.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _risk_warning_interactive; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _risk_warning_interactive = value; }
        }

        /// <summary>
        /// Declares 27 columns. Their names are looked up by index through EncryptedStrings.Get.
        /// Position matters: PackRow adds 27 values, and the Nth value fills the Nth column.
        /// Adding, removing or reordering a line here without the same change in PackRow shifts
        /// every later value into the wrong column.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // The one raw column, placed first to receive the packed scheme list. The second
            // argument is passed as given.
            pack.AddFieldRaw(EncryptedStrings.Get(14170), 0x00F42400);
            // This and the following AddFieldInt and AddFieldChar lines follow the field order of
            // the class: two leg ratios, two leg price intervals, then two monitor ratios.
            pack.AddFieldDouble(EncryptedStrings.Get(1130), 20, 4);
            pack.AddFieldDouble(EncryptedStrings.Get(1358), 20, 4);
            pack.AddFieldInt(EncryptedStrings.Get(1268));
            pack.AddFieldInt(EncryptedStrings.Get(1502));
            pack.AddFieldDouble(EncryptedStrings.Get(1162), 20, 4);
            pack.AddFieldDouble(EncryptedStrings.Get(1392), 20, 4);
            pack.AddFieldChar(EncryptedStrings.Get(754));
            // The trigger price interval is declared with 20 and 12, not 20 and 4, so its packed
            // form keeps more decimal places than the ratios.
            pack.AddFieldDouble(EncryptedStrings.Get(782), 20, 12);
            pack.AddFieldChar(EncryptedStrings.Get(14246));
            pack.AddFieldChar(EncryptedStrings.Get(3550));
            pack.AddFieldChar(EncryptedStrings.Get(5090));
            pack.AddFieldInt(EncryptedStrings.Get(5228));
            pack.AddFieldInt(EncryptedStrings.Get(5176));
            pack.AddFieldInt(EncryptedStrings.Get(13724));
            pack.AddFieldInt(EncryptedStrings.Get(13780));
            // The no-trigger extent is the other double declared with 12 rather than 4.
            pack.AddFieldDouble(EncryptedStrings.Get(13822), 20, 12);
            pack.AddFieldChar(EncryptedStrings.Get(13860));
            pack.AddFieldChar(EncryptedStrings.Get(1058));
            pack.AddFieldInt(EncryptedStrings.Get(13126));
            pack.AddFieldInt(EncryptedStrings.Get(13908));
            pack.AddFieldInt(EncryptedStrings.Get(13970));
            pack.AddFieldDouble(EncryptedStrings.Get(6192), 20, 4);
            pack.AddFieldDouble(EncryptedStrings.Get(14034), 20, 4);
            pack.AddFieldInt(EncryptedStrings.Get(14086));
            pack.AddFieldInt(EncryptedStrings.Get(3772));
            // Last of the 27 columns. It pairs with _risk_warning_interactive at the end of
            // PackRow.
            pack.AddFieldChar(EncryptedStrings.Get(4830));
        }

        /// <summary>
        /// Writes the field values by position, with no names, into the columns PackRowHeader
        /// declared. For example, the 8th column is declared with AddFieldChar, and the 8th value
        /// added is the char _trigger_mode. The 9th is a double column, matched by
        /// _trigger_price_interval.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // The list is converted by the base-class helper before it is added, so it fills the
            // raw column declared first.
            pack.AddValue(PackBizObjectList(_jy_ofutures_adv_scheme_new_arbitrage));
            pack.AddValue(_firstleg_ratio);
            pack.AddValue(_secondleg_ratio);
            pack.AddValue(_firstleg_price_interval);
            pack.AddValue(_secondleg_price_interval);
            pack.AddValue(_firstleg_ratio_monitor);
            pack.AddValue(_secondleg_ratio_monitor);
            // Char values are added as they are, so an unset flag goes out as the space set in the
            // constructor.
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
            pack.AddValue(_risk_warning_interactive);
        }

        /// <summary>
        /// Creates the scheme list so the getter never returns null. It sets each of the seven char
        /// fields to a space. Numeric fields keep their default of 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_期货策略投资建议_期货埋单方案本地套利单新建()
        {
            _jy_ofutures_adv_scheme_new_arbitrage = new List<jy_ofutures_adv_scheme_new_arbitrage>();
            _trigger_mode = ' ';
            _order_arbitrage = ' ';
            _trace_flag = ' ';
            _trace_price_type = ' ';
            _open_reverse_operation = ' ';
            _valid_time_type = ' ';
            _risk_warning_interactive = ' ';
        }
    }


    /// <summary>
    /// Response object, filled only through UnpackRow. The error strings can also be set through
    /// properties that limit their length.
    /// </summary>
    public class LSOUTPUT_期货策略投资建议_期货埋单方案本地套利单新建 : LSParamBase
    {
        /// <summary>
        /// Left at 0 until UnpackRow assigns it from the reply.
        /// </summary>
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;
        /// <summary>
        /// The three result lists are readonly. UnpackRow fills the instances created in the
        /// constructor instead of replacing them.
        /// </summary>
        private readonly List<jy_oadvise_strategyadvise> _jy_oadvise_strategyadvise;
        private readonly List<jy_oadvise_scheme_new_return_detail> _jy_oadv_scheme_new_return_detail;
        private readonly List<jy_oexchangebizriskdetail> _jy_oexchangebiz_riskdetail;

        /// <summary>
        /// 错误代码
        /// </summary>
        public int ErrorNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _error_no = value; }
        }

        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_info; }
            // The setter passes the value by ref to CheckString, with the same name key UnpackRow
            // uses and a limit of 1024. Because of the ref, the value stored afterwards may differ
            // from the one supplied.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // UnpackRow assigns _error_info directly, so text from the reply does not go
                // through this check.
                CheckString(ref value, EncryptedStrings.Get(0), 1024);
                _error_info = value;
            }
        }

        /// <summary>
        /// 错误链路信息
        /// </summary>
        public string ErrorPathinfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_pathinfo; }
            // Works like the ErrorInfo setter, but with name key 24 and a limit of 4000.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CheckString(ref value, EncryptedStrings.Get(24), 4000);
                _error_pathinfo = value;
            }
        }

        /// <summary>
        /// Getter only. The contents come from UnpackRow, and a new instance starts with an empty
        /// list.
        /// </summary>
        public List<jy_oadvise_strategyadvise> JyOadviseStrategyadvise
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _jy_oadvise_strategyadvise; }
        }

        public List<jy_oadvise_scheme_new_return_detail> JyOadvSchemeNewReturnDetail
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _jy_oadv_scheme_new_return_detail; }
        }

        public List<jy_oexchangebizriskdetail> JyOexchangebizRiskdetail
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _jy_oexchangebiz_riskdetail; }
        }

        /// <summary>
        /// Reads each value by field name, not by position, so the order of these lines does not
        /// need to match the reply. The error fields are assigned to their backing fields directly,
        /// so the CheckString length checks in the setters are not applied here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Uses the same name keys as the setters, 0 for the info and 24 for the path info, so
            // both paths refer to the same reply fields.
            _error_no = unpack.GetInt(EncryptedStrings.Get(196));
            _error_info = unpack.GetStr(EncryptedStrings.Get(0));
            _error_pathinfo = unpack.GetStr(EncryptedStrings.Get(24));
            // Each raw field is handed to UnpackBizObjectList along with the target list. The
            // parsed items end up in the readonly list created in the constructor.
            UnpackBizObjectList(unpack.GetRaw(EncryptedStrings.Get(17320)), _jy_oadvise_strategyadvise);
            UnpackBizObjectList(unpack.GetRaw(EncryptedStrings.Get(13166)), _jy_oadv_scheme_new_return_detail);
            UnpackBizObjectList(unpack.GetRaw(EncryptedStrings.Get(8458)), _jy_oexchangebiz_riskdetail);
        }

        /// <summary>
        /// Starts both strings as "" rather than null and creates the three lists. A response that
        /// is never unpacked still reads as empty rather than null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_期货策略投资建议_期货埋单方案本地套利单新建()
        {
            _error_info = "";
            _error_pathinfo = "";
            _jy_oadvise_strategyadvise = new List<jy_oadvise_strategyadvise>();
            _jy_oadv_scheme_new_return_detail = new List<jy_oadvise_scheme_new_return_detail>();
            _jy_oexchangebiz_riskdetail = new List<jy_oexchangebizriskdetail>();
        }
    }


    /// <summary>
    /// Service wrapper parameterised with the 止盈止损单 input and output classes. The base class's
    /// CallService is what Call relies on.
    /// </summary>
    public class LS_期货策略投资建议_期货埋单方案止盈止损单新建 : LogicServiceBase<LSINPUT_期货策略投资建议_期货埋单方案止盈止损单新建, LSOUTPUT_期货策略投资建议_期货埋单方案止盈止损单新建>
    {
        /// <summary>
        /// Sets the fixed call metadata on Info: the function id, a name fetched by index, the
        /// HSUCCO subsystem, single-row input and output modes, and a 60-second timeout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_期货策略投资建议_期货埋单方案止盈止损单新建()
        {
            Info.FunctionId = 1401430;
            Info.Name = EncryptedStrings.Get(17888);
            Info.SubSystem = SubSystem.HSUCCO;
            // Both modes are set to Single, which fits Call's use of one input object and its
            // reading of only the first result.
            Info.InputParamMode = ParamMode.Single;
            Info.OutputParamMode = ParamMode.Single;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Passes the input and companyId to CallService and returns element 0 of the result.
        /// companyId defaults to -1 when the caller omits it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_期货策略投资建议_期货埋单方案止盈止损单新建 Call(LSINPUT_期货策略投资建议_期货埋单方案止盈止损单新建 input, int companyId = -1)
        {
            // Indexes the result with [0], so any further elements are ignored.
            return base.CallService(input, companyId)[0];
        }
    }
}
