/*
 * Sends a request to create a futures time-order scheme to remote function 1401343, and reads back
 * one result row. The input carries a list of scheme rows plus eight scalar settings.
 * PackRowHeader declares these nine columns, and PackRow writes one value per column in the same
 * order. Call returns the first element from CallService. The output's UnpackRow reads the error
 * code and texts, plus two lists: per-scheme return details and exchange risk details. Char
 * settings start as ' ', which the field notes treat the same as '0'.
 */
using System.Collections.Generic;

namespace O.Common.LogicServiceDE
{
    /// <summary>
    /// LogicService_期货交易_期货埋单方案时间单新建 (1401343)
    /// 业务逻辑服务
    /// 根据输入参数新建期货时间单，其中品种按照逗号进行分隔
    /// </summary>
    public class LS_期货交易_期货埋单方案时间单新建 : O.Common.LogicService.LogicServiceBase<LSINPUT_期货交易_期货埋单方案时间单新建, LSOUTPUT_期货交易_期货埋单方案时间单新建>
    {
        public LS_期货交易_期货埋单方案时间单新建()
        {
            Info.FunctionId = 1401343;
            Info.Name = "LogicService_期货交易_期货埋单方案时间单新建";
            Info.SubSystem = O.Common.LogicService.SubSystem.交易;
            Info.InputParamMode = O.Common.LogicService.ParamMode.表格;
            Info.OutputParamMode = O.Common.LogicService.ParamMode.表格;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// 调用方法
        /// </summary>
        /// <param name="input">输入参数</param>
        /// <param name="companyId">分公司编码，默认-1，通过指定的服务列表自动进行负载均衡调度。如果已知道功能号部署在哪些分公司服务器上，可以指定某一个剧体分公司编码，比如总部00，163分公司6301。</param>
        /// <returns>输出参数</returns>
        public LSOUTPUT_期货交易_期货埋单方案时间单新建 Call(LSINPUT_期货交易_期货埋单方案时间单新建 input, int companyId = -1)
        {
            // Only the first element returned by CallService is passed back; any further rows are
            // not returned to the caller.
            return CallService(input, companyId)[0];
        }
    }

    #region 输入参数
    public class LSINPUT_期货交易_期货埋单方案时间单新建 : O.Common.LogicService.LSParamBase
    {

        #region 属性
        /// <summary>
        /// Readonly and created in the constructor, so it is never null; callers fill it through
        /// JyOfuturesAdvSchemeNewTime, and it is packed as the first column.
        /// </summary>
        private readonly System.Collections.Generic.List<jy_ofutures_adv_scheme_new_price> _jy_ofutures_adv_scheme_new_time;
        /// <summary>
        /// jy_ofutures_adv_scheme_new_time
        /// </summary>
        public System.Collections.Generic.List<jy_ofutures_adv_scheme_new_price> JyOfuturesAdvSchemeNewTime
        {
            get { return _jy_ofutures_adv_scheme_new_time; }
        }

        /// <summary>
        /// algo_entrust_price_type
        /// 取值范围：
        /// 0或' '-限价
        /// 1-市价
        /// 
        /// </summary>
        private char _algo_entrust_price_type;
        public char AlgoEntrustPriceType
        {
            get { return _algo_entrust_price_type; }

            set { _algo_entrust_price_type = value; }

        }

        /// <summary>
        /// algo_entrust_price_interval
        /// 单位：秒，为0时无效
        /// </summary>
        private int _algo_entrust_price_interval;
        public int AlgoEntrustPriceInterval
        {
            get { return _algo_entrust_price_interval; }

            set { _algo_entrust_price_interval = value; }

        }

        /// <summary>
        /// valid_time_type
        /// 取值范围：
        /// 0或' '-当日有效
        /// 1-永久有效
        /// 
        /// </summary>
        private char _valid_time_type;
        public char ValidTimeType
        {
            get { return _valid_time_type; }

            set { _valid_time_type = value; }

        }

        /// <summary>
        /// reentrust_time
        /// 设置方案暂停后顺撤重报的时间
        /// 单位：秒，复位0表示暂停后不会顺撤重报
        /// </summary>
        private int _reentrust_time;
        public int ReentrustTime
        {
            get { return _reentrust_time; }

            set { _reentrust_time = value; }

        }

        /// <summary>
        /// max_withdraw_times
        /// 设置方案流单的最大次数，大于此设置流单次数时方案暂停
        /// 单位：次，复位0表示不处理撤单重报的情况，始终是 失效
        /// </summary>
        private int _max_withdraw_times;
        /// <summary>
        /// Worked case from the field note: with 3 set, the scheme pauses once withdrawals exceed
        /// 3, that is, on the fourth withdrawal.
        /// </summary>
        public int MaxWithdrawTimes
        {
            get { return _max_withdraw_times; }

            set { _max_withdraw_times = value; }

        }

        /// <summary>
        /// trigger_time
        /// 触发模式下，设置方案持续触发原始单的时间，超过这个时长方案暂停
        /// 单位：秒，复位0表示方案不会在触发时长超限暂停
        /// </summary>
        private int _trigger_time;
        public int TriggerTime
        {
            get { return _trigger_time; }

            set { _trigger_time = value; }

        }

        /// <summary>
        /// risk_warning_interactive
        /// 取值范围：
        /// 0或' '-不弹风险控制, 表示参数如果产生风险，直接后台拒绝
        /// 1-弹风险控制交互，让客户选择是否继续
        /// 2-一律拒绝处理
        /// 3-一律不拒绝处理
        /// 4-一律提示是否继续处理
        /// </summary>
        private char _risk_warning_interactive;
        public char RiskWarningInteractive
        {
            get { return _risk_warning_interactive; }

            set { _risk_warning_interactive = value; }

        }

        /// <summary>
        /// trade_interface_type
        /// 0 经纪公司接口服务（SP委托业务）
        /// 1 直接接入交易所服务（DMA委托业务）
        /// 
        /// </summary>
        private int _trade_interface_type;
        public int TradeInterfaceType
        {
            get { return _trade_interface_type; }

            set { _trade_interface_type = value; }

        }
        #endregion

        #region 方法
        /// <summary>
        /// The order and types declared here (raw, char, int, char, int, int, int, char, int) must
        /// be matched value for value by PackRow, since its AddValue calls carry no field name and
        /// are paired with columns by position.
        /// </summary>
        public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
        {
            pack.AddFieldRaw("jy_ofutures_adv_scheme_new_time", 16000000);
            pack.AddFieldChar("algo_entrust_price_type");
            pack.AddFieldInt("algo_entrust_price_interval");
            pack.AddFieldChar("valid_time_type");
            pack.AddFieldInt("reentrust_time");
            pack.AddFieldInt("max_withdraw_times");
            pack.AddFieldInt("trigger_time");
            pack.AddFieldChar("risk_warning_interactive");
            pack.AddFieldInt("trade_interface_type");
        }

        public override void PackRow(HSUCF.Communication.IT2Packer pack)
        {
            // The list is serialised by PackBizObjectList into a single value for the raw column
            // declared first in PackRowHeader.
            pack.AddValue(PackBizObjectList<jy_ofutures_adv_scheme_new_price>(_jy_ofutures_adv_scheme_new_time));
            // Char fields go in as char and int fields as int, so each AddValue overload lines up
            // with the AddFieldChar or AddFieldInt declared at the same position.
            pack.AddValue(_algo_entrust_price_type);
            pack.AddValue(_algo_entrust_price_interval);
            pack.AddValue(_valid_time_type);
            pack.AddValue(_reentrust_time);
            pack.AddValue(_max_withdraw_times);
            pack.AddValue(_trigger_time);
            pack.AddValue(_risk_warning_interactive);
            pack.AddValue(_trade_interface_type);
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public LSINPUT_期货交易_期货埋单方案时间单新建()
        {
            _jy_ofutures_adv_scheme_new_time = new System.Collections.Generic.List<jy_ofutures_adv_scheme_new_price>();
            // According to the field notes, ' ' means the same as '0', so an untouched request
            // asks for a limit price, same-day validity, and no risk prompt with risky parameters
            // rejected in the back end. The int settings stay 0, which the notes read as: no price
            // interval, no re-entrust after a pause, no withdraw handling, no pause on trigger
            // time, and interface type 0.
            _algo_entrust_price_type = ' ';
            _valid_time_type = ' ';
            _risk_warning_interactive = ' ';
        }
        #endregion
    }
    #endregion

    #region 输出参数
    public class LSOUTPUT_期货交易_期货埋单方案时间单新建 : O.Common.LogicService.LSParamBase
    {

        #region 属性
        /// <summary>
        /// error_no
        /// </summary>
        private int _error_no;
        public int ErrorNo
        {
            get { return _error_no; }

            set { _error_no = value; }

        }

        /// <summary>
        /// error_info
        /// 长度1024
        /// </summary>
        private string _error_info;
        public string ErrorInfo
        {
            get { return _error_info; }

            set 
            {
                // value goes to CheckString by reference, so the stored text is whatever
                // CheckString leaves after checking it against the 1024 limit.
                CheckString(ref value, "error_info", 1024);
                _error_info = value; 
            }

        }

        /// <summary>
        /// error_pathinfo
        /// 长度4000
        /// </summary>
        private string _error_pathinfo;
        public string ErrorPathinfo
        {
            get { return _error_pathinfo; }

            set 
            {
                CheckString(ref value, "error_pathinfo", 4000);
                _error_pathinfo = value; 
            }

        }

        /// <summary>
        /// jy_oadv_scheme_new_return_detail
        /// </summary>
        private readonly System.Collections.Generic.List<jy_oadv_scheme_new_return_detail> _jy_oadv_scheme_new_return_detail;
        public System.Collections.Generic.List<jy_oadv_scheme_new_return_detail> JyOadvSchemeNewReturnDetail
        {
            get { return _jy_oadv_scheme_new_return_detail; }
        }

        /// <summary>
        /// jy_oexchangebiz_riskdetail
        /// </summary>
        private readonly System.Collections.Generic.List<jy_oexchangebizriskdetail> _jy_oexchangebiz_riskdetail;
        public System.Collections.Generic.List<jy_oexchangebizriskdetail> JyOexchangebizRiskdetail
        {
            get { return _jy_oexchangebiz_riskdetail; }
        }
        #endregion

        #region 方法
        public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
        {
            // Backing fields are assigned directly, so the length limits in the ErrorInfo and
            // ErrorPathinfo setters are not applied to reply values.
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
            // Both raw columns are decoded into the existing readonly lists, so references
            // obtained from the getters before the call see the results.
            UnpackBizObjectList<jy_oadv_scheme_new_return_detail>(unpack.GetRaw("jy_oadv_scheme_new_return_detail"), _jy_oadv_scheme_new_return_detail);
            UnpackBizObjectList<jy_oexchangebizriskdetail>(unpack.GetRaw("jy_oexchangebiz_riskdetail"), _jy_oexchangebiz_riskdetail);
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public LSOUTPUT_期货交易_期货埋单方案时间单新建()
        {
            // Strings start empty and both lists exist from construction, so none of the getters
            // returns null before UnpackRow runs.
            _error_info = "";
            _error_pathinfo = "";
            _jy_oadv_scheme_new_return_detail = new System.Collections.Generic.List<jy_oadv_scheme_new_return_detail>();
            _jy_oexchangebiz_riskdetail = new System.Collections.Generic.List<jy_oexchangebizriskdetail>();
        }
        #endregion
    }
    #endregion
}
