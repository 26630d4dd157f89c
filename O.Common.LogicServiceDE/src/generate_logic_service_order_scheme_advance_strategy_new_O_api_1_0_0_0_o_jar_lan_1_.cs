/*
 * Wraps remote trade function 1401427 as a typed call. The service class sets the call's identity
 * and a 60-second timeout. Call sends an input object that holds a raw-packed list of scheme
 * entries plus five scalar settings, and returns the reply as an output object. The input's header
 * method and row method must list the same fields in the same order and types. The output's
 * unpacking reads an error number, two error strings and three object lists.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE 
{ 
    //@ENTRY
	// <summary>
	// 期货策略投资建议_期货埋单方案手工单新建
	// </summary>
// ## 返回类型	LSOUTPUT_期货策略投资建议_期货埋单方案手工单新建
// ## 功能标识	1401427
// ## 传入参数	LSINPUT_期货策略投资建议_期货埋单方案手工单新建
    //@ENTRY
    public class LS_期货策略投资建议_期货埋单方案手工单新建 : LogicServiceBase<LSINPUT_期货策略投资建议_期货埋单方案手工单新建, LSOUTPUT_期货策略投资建议_期货埋单方案手工单新建>
	{ 
		public LS_期货策略投资建议_期货埋单方案手工单新建()
		{
			// This setup matches the other services in this namespace except for the id and name,
			// which select the remote function.
			Info.FunctionId = 1401427;
			Info.Name = "期货策略投资建议_期货埋单方案手工单新建";
			Info.SubSystem = SubSystem.SUBSYS_TRADE;
			Info.InputParamMode = ParamMode.PM_FORWARD;
			Info.OutputParamMode = ParamMode.PM_FORWARD;
			Info.TimeoutSeconds = 60;
		}

        public LSOUTPUT_期货策略投资建议_期货埋单方案手工单新建 Call(
            LSINPUT_期货策略投资建议_期货埋单方案手工单新建 input
			, int companyId = -1) 
        { 
            // Returns only the first element that CallService yields; companyId defaults to -1 and
            // is passed on unchanged.
            return CallService(input, companyId)[0];
        }
    }

	// <summary>
	// 期货策略投资建议_期货埋单方案手工单新建 业务处理的输入参数对象
	// </summary>
    //@ENTRY
    public class LSINPUT_期货策略投资建议_期货埋单方案手工单新建 : LSParamBase
    {
        /// <summary>
        /// A readonly list with a getter only: callers add entries in place, and the whole list is
        /// packed as a single raw column.
        /// </summary>
        private readonly List<jy_ofutures_adv_scheme_new_manual> _jy_ofutures_adv_scheme_new_manual;
        public List<jy_ofutures_adv_scheme_new_manual> JyOfuturesAdvSchemeNewManual{get{ return _jy_ofutures_adv_scheme_new_manual;}}
        //@ENTRY
        private char _algo_entrust_price_type;
        //@ENABLE_CHECK_STRING 
        //@ENTRY
        private int _algo_entrust_price_interval;
        //@ENABLE_CHECK_STRING 
        //@ENTRY
        private char _valid_time_type;
        //@ENABLE_CHECK_STRING 
        //@ENTRY
        private char _risk_warning_interactive;
        //@ENABLE_CHECK_STRING 
        //@ENTRY
        private int _trade_interface_type;
        /// <summary>
        /// These setters do no checks, so any char or int that is set is packed as it is.
        /// </summary>
        public char AlgoEntrustPriceType{get{return _algo_entrust_price_type;}set{_algo_entrust_price_type = value;}}
        public int AlgoEntrustPriceInterval{get{return _algo_entrust_price_interval;}set{_algo_entrust_price_interval = value;}}
        public char ValidTimeType{get{return _valid_time_type;}set{_valid_time_type = value;}}
        public char RiskWarningInteractive{get{return _risk_warning_interactive;}set{_risk_warning_interactive = value;}}
        public int TradeInterfaceType{get{return _trade_interface_type;}set{_trade_interface_type = value;}}

        public override void PackRowHeader(IT2Packer pack)
        {
            // Six columns are declared here in the order raw, char, int, char, char, int. PackRow
            // adds its values in exactly that order, so adding or moving a field means changing
            // both methods together.
            pack.AddFieldRaw("jy_ofutures_adv_scheme_new_manual", 16000000);
            pack.AddFieldChar("algo_entrust_price_type");
            pack.AddFieldInt("algo_entrust_price_interval");
            pack.AddFieldChar("valid_time_type");
            pack.AddFieldChar("risk_warning_interactive");
            pack.AddFieldInt("trade_interface_type");
        }
        public override void PackRow(IT2Packer pack)
        {
            // The list goes first as one packed raw value, matching the first declared column; the
            // five scalars follow in header order.
            pack.AddValue(PackBizObjectList(_jy_ofutures_adv_scheme_new_manual));
            pack.AddValue(_algo_entrust_price_type);
            pack.AddValue(_algo_entrust_price_interval);
            pack.AddValue(_valid_time_type);
            pack.AddValue(_risk_warning_interactive);
            pack.AddValue(_trade_interface_type);
        }
        public LSINPUT_期货策略投资建议_期货埋单方案手工单新建()
        {
            _jy_ofutures_adv_scheme_new_manual = new List<jy_ofutures_adv_scheme_new_manual>();
            // The three char fields start as a space and the two int fields stay at 0, so an input
            // with no settings still packs defined values.
            _algo_entrust_price_type = ' ';
            //@ENABLE_DEBUG_INIT 
            _valid_time_type = ' ';
            //@ENABLE_DEBUG_INIT 
            _risk_warning_interactive = ' ';
        }
	}

	// <summary>
	// 期货策略投资建议_期货埋单方案手工单新建 业务处理的输出参数对象
	// </summary>
    //@ENTRY
    public class LSOUTPUT_期货策略投资建议_期货埋单方案手工单新建 : LSParamBase
    {
        /// <summary>
        /// This reply has the same layout as the other scheme-creation reply object: error fields
        /// plus three lists.
        /// </summary>
        private int _error_no;
        //@ENABLE_CHECK_STRING 
        //@ENTRY
        private string _error_info;
        private string _error_pathinfo;
        private readonly List<jy_oadvise_strategyadvise> _jy_oadvise_strategyadvise;
        private readonly List<jy_oadvise_scheme_new_return_detail> _jy_oadv_scheme_new_return_detail;
        private readonly List<jy_oexchangebizriskdetail> _jy_oexchangebiz_riskdetail;
        public int ErrorNo{get{return _error_no;}set{_error_no = value;}}
        /// <summary>
        /// CheckString gets value by ref with limits of 1024 and 4000; the stored string is
        /// whatever it leaves.
        /// </summary>
        public string ErrorInfo{get{return _error_info;}set{CheckString(ref value, "ErrorInfo", 1024); _error_info = value;}}
        public string ErrorPathinfo{get{return _error_pathinfo;}set{CheckString(ref value, "ErrorPathinfo", 4000); _error_pathinfo = value;}}
        public List<jy_oadvise_strategyadvise> JyOadviseStrategyadvise{get{ return _jy_oadvise_strategyadvise;}}
        public List<jy_oadvise_scheme_new_return_detail> JyOadvSchemeNewReturnDetail{get{ return _jy_oadv_scheme_new_return_detail;}}
        public List<jy_oexchangebizriskdetail> JyOexchangebizRiskdetail{get{ return _jy_oexchangebiz_riskdetail;}}

        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Fields are assigned directly from the reply, which skips the setters' CheckString
            // limits.
            _error_no = (int)unpack.GetInt("error_no");
            _error_info = (string)unpack.GetStr("error_info");
            _error_pathinfo = (string)unpack.GetStr("error_pathinfo");
            // Lists are filled in place from raw columns, keyed by these strings rather than by
            // property names.
            UnpackBizObjectList(unpack.GetRaw("jy_oadvise_strategyadvise"), _jy_oadvise_strategyadvise );
            UnpackBizObjectList(unpack.GetRaw("jy_oadv_scheme_new_return_detail"), _jy_oadv_scheme_new_return_detail );
            UnpackBizObjectList(unpack.GetRaw("jy_oexchangebiz_riskdetail"), _jy_oexchangebiz_riskdetail );
        }
        public LSOUTPUT_期货策略投资建议_期货埋单方案手工单新建()
        {
            // Strings begin empty and the lists exist, so the object can be used even before
            // UnpackRow runs.
            _error_info = "";
            _error_pathinfo = "";
            _jy_oadvise_strategyadvise = new List<jy_oadvise_strategyadvise>();
            _jy_oadv_scheme_new_return_detail = new List<jy_oadvise_scheme_new_return_detail>();
            _jy_oexchangebiz_riskdetail = new List<jy_oexchangebizriskdetail>();
        }
	}
} 
