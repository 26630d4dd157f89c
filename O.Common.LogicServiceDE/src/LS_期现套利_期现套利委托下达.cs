/*
 * Submits an arbitrage order request. The input carries a risk-warning char plus two lists of
 * jy_oexchangebizindexarbitrage items, and PackBizObjectList turns each list into one raw field.
 * The output carries an error code, error text, an error path, and two detail lists that
 * UnpackBizObjectList decodes from raw columns. Lists are created in constructors and exposed
 * through getter-only properties. Callers therefore fill the input lists in place before Call and
 * read the output lists afterwards.
 */
namespace O.Common.LogicServiceDE
{
    using System.Collections.Generic;

    // 业务信息_期现套利委托下达

    public class LS_期现套利_期现套利委托下达
        : O.Common.LogicService.LogicServiceBase<LSINPUT_期现套利_期现套利委托下达, LSOUTPUT_期现套利_期现套利委托下达>
    {
        public LS_期现套利_期现套利委托下达()
        {
            Info.FunctionId = 1403020;
            Info.Name = "期现套利_期现套利委托下达";
            Info.SubSystem = O.Common.LogicService.SubSystem.IndexArb;	// 期现套利
            Info.InputParamMode = O.Common.LogicService.ParamMode.Multi;	// 一对多
            Info.OutputParamMode = O.Common.LogicService.ParamMode.Multi;	// 一对多
            Info.TimeoutSeconds = 60;
        }

        public LSOUTPUT_期现套利_期现套利委托下达 Call(LSINPUT_期现套利_期现套利委托下达 input, int companyId = -1)
        {
            // Only element [0] of the result is returned and any further elements are dropped. If
            // CallService returns an empty List, the indexer throws ArgumentOutOfRangeException
            // here.
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 期现套利_期现套利委托下达业务的输入参数
    /// </summary>
    public class LSINPUT_期现套利_期现套利委托下达 : O.Common.LogicService.LSParamBase
    {
        public LSINPUT_期现套利_期现套利委托下达()
        {
            // The flag starts as a space instead of char's default value, so a caller who never
            // sets it still sends a space.
            _risk_warning_interactive = ' ';
            // Both lists exist from construction and their fields are readonly. PackBizObjectList
            // therefore never receives a null list from this class, and callers add orders through
            // the properties instead of assigning new lists.
            _jy_oexchangebizindexarbitrage_qh = new List<jy_oexchangebizindexarbitrage>();
            _jy_oexchangebizindexarbitrage_xh = new List<jy_oexchangebizindexarbitrage>();
        }

        public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
        {
            pack.AddFieldChar("risk_warning_interactive");
            // Each order list travels as one raw field. The qh list must come before the xh list
            // both here and in PackRow, because values are matched to these fields by position.
            pack.AddFieldRaw("jy_oexchangebizindexarbitrage_qh", 16000000);	// 期现套利_委托
            pack.AddFieldRaw("jy_oexchangebizindexarbitrage_xh", 16000000);	// 期现套利_委托
        }

        public override void PackRow(HSUCF.Communication.IT2Packer pack)
        {
            pack.AddValue(_risk_warning_interactive);
            // PackBizObjectList turns a whole list into the single raw value for its field. The
            // call is made even for an empty list, so the row always holds three values.
            pack.AddValue(PackBizObjectList(_jy_oexchangebizindexarbitrage_qh));	// 期现套利_委托
            pack.AddValue(PackBizObjectList(_jy_oexchangebizindexarbitrage_xh));	// 期现套利_委托
        }

        /// <summary>
        /// 参数名称：risk_warning_interactive		参数说明：风控警示交互
        /// </summary>
        public char RiskWarningInteractive
        {
            get { return _risk_warning_interactive; }
            set { _risk_warning_interactive = value; }
        }
        private char _risk_warning_interactive;

        /// <summary>
        /// 期现套利_委托
        /// </summary>
        public List<jy_oexchangebizindexarbitrage> JyOexchangebizindexarbitrageQh
        {
            get { return _jy_oexchangebizindexarbitrage_qh; }
        }
        private readonly List<jy_oexchangebizindexarbitrage> _jy_oexchangebizindexarbitrage_qh;

        /// <summary>
        /// 期现套利_委托
        /// </summary>
        public List<jy_oexchangebizindexarbitrage> JyOexchangebizindexarbitrageXh
        {
            get { return _jy_oexchangebizindexarbitrage_xh; }
        }
        private readonly List<jy_oexchangebizindexarbitrage> _jy_oexchangebizindexarbitrage_xh;

    }

    /// <summary>
    /// 期现套利_期现套利委托下达业务的输出参数
    /// </summary>
    public class LSOUTPUT_期现套利_期现套利委托下达 : O.Common.LogicService.LSParamBase
    {
        public LSOUTPUT_期现套利_期现套利委托下达()
        {
            // Strings start empty and lists start allocated, so an output object that was never
            // unpacked still returns non-null values from its properties.
            _error_info = "";
            _error_pathinfo = "";
            _jy_oexchangebiz_entrustdetail = new List<jy_oexchangebizarbientrustdetail>();
            _jy_oexchangebiz_riskdetail = new List<jy_oexchangebizriskdetail>();
        }

        public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
        {
            // Columns are read by name. The two strings are assigned to their backing fields
            // directly, so the CheckString limits in the property setters do not run for reply
            // data.
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
            // The existing readonly lists are passed as targets, so decoded entries appear in the
            // same list instances that the properties return.
            UnpackBizObjectList(unpack.GetRaw("jy_oexchangebiz_entrustdetail"), _jy_oexchangebiz_entrustdetail);	// 期现套利_委托
            UnpackBizObjectList(unpack.GetRaw("jy_oexchangebiz_riskdetail"), _jy_oexchangebiz_riskdetail);	// 期现套利_合规风控
        }

        /// <summary>
        /// 参数名称：error_no		参数说明：错误代码
        /// </summary>
        public int ErrorNo
        {
            get { return _error_no; }
            set { _error_no = value; }
        }
        private int _error_no;

        /// <summary>
        /// 参数名称：error_info		参数说明：错误信息
        /// </summary>
        public string ErrorInfo
        {
            get { return _error_info; }
            // A value set through this property goes through CheckString with the name error_info
            // and a limit of 1024 before it is stored. ErrorPathinfo below does the same with a
            // limit of 4000.
            set { CheckString(ref value, "error_info", 1024); _error_info = value; }
        }
        private string _error_info;

        /// <summary>
        /// 参数名称：error_pathinfo		参数说明：错误流程路径信息
        /// </summary>
        public string ErrorPathinfo
        {
            get { return _error_pathinfo; }
            set { CheckString(ref value, "error_pathinfo", 4000); _error_pathinfo = value; }
        }
        private string _error_pathinfo;

        /// <summary>
        /// 期现套利_委托
        /// </summary>
        public List<jy_oexchangebizarbientrustdetail> JyOexchangebizEntrustdetail
        {
            get { return _jy_oexchangebiz_entrustdetail; }
        }
        private readonly List<jy_oexchangebizarbientrustdetail> _jy_oexchangebiz_entrustdetail;

        /// <summary>
        /// 期现套利_合规风控
        /// </summary>
        public List<jy_oexchangebizriskdetail> JyOexchangebizRiskdetail
        {
            get { return _jy_oexchangebiz_riskdetail; }
        }
        private readonly List<jy_oexchangebizriskdetail> _jy_oexchangebiz_riskdetail;
    }
}
