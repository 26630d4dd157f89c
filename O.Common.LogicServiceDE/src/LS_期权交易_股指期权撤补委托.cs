/*
 * Calls a remote service in the Entrust subsystem with a list of jy_ooptionreviseentrustin entries
 * and a one-char flag. It reads back an error code, two error texts, a jy_ooptionbizreentrustout
 * list and a risk-detail list. The service class sets fixed call metadata, and Call forwards the
 * input to CallService and keeps only the first reply row. Input packing declares two columns and
 * then writes two values in matching order. Output unpacking reads five named fields from one row.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.GlobalContext;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
    // 逻辑服务类
    public class LS_期权交易_股指期权撤补委托 : LogicServiceBase<LSINPUT_期权交易_股指期权撤补委托, LSOUTPUT_期权交易_股指期权撤补委托>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_期权交易_股指期权撤补委托() : base()
        {
            // Only FunctionId and Name differ between the four services shown. The subsystem,
            // parameter modes and 60-second timeout are the same.
            Info.FunctionId = 1402326;
            Info.Name = "期权交易_股指期权撤补委托";
            Info.SubSystem = SubSystem.Entrust;
            Info.InputParamMode = ParamMode.COMPACT1;
            Info.OutputParamMode = ParamMode.COMPACT1;
            Info.TimeoutSeconds = 60;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
public LSOUTPUT_期权交易_股指期权撤补委托 Call(LSINPUT_期权交易_股指期权撤补委托 input, int companyId = -1)
        {
            LSOUTPUT_期权交易_股指期权撤补委托[] output = CallService(input, companyId).ToArray();
            // An empty reply throws IndexOutOfRangeException here. When several rows come back,
            // only row 0 reaches the caller.
            return output[0];
        }
    };

    // 输入参数类型
    public class LSINPUT_期权交易_股指期权撤补委托 : LSParamBase
    {
        /// <summary>
        /// Because the field is readonly, the packed list is always the one exposed by
        /// JyOexchangebizReviseEntrust. The caller fills it before Call.
        /// </summary>
        private readonly List<jy_ooptionreviseentrustin> _jy_oexchangebiz_revise_entrust;
        private char _risk_warning_interactive;


        [MethodImpl(MethodImplOptions.NoInlining)]
public LSINPUT_期权交易_股指期权撤补委托() : base()
        {
            _jy_oexchangebiz_revise_entrust = new List<jy_ooptionreviseentrustin>();
            _risk_warning_interactive = ' ';
        }
        public List<jy_ooptionreviseentrustin> JyOexchangebizReviseEntrust
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get { return _jy_oexchangebiz_revise_entrust; }
        }
        public char RiskWarningInteractive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get { return _risk_warning_interactive; }
            [MethodImpl(MethodImplOptions.NoInlining)]
set { _risk_warning_interactive = value; }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
public override void PackRowHeader(IT2Packer pack)
        {
            // Declares the list as a raw field and the flag as a char field, in the order PackRow
            // writes them.
            pack.AddFieldRaw("JY_OEXCHANGEBIZ_REVISE_ENTRUST", 16000000);
            pack.AddFieldChar("RISK_WARNING_INTERACTIVE");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
public override void PackRow(IT2Packer pack)
        {
            // The list and the flag are written as exactly two values, matching the two columns
            // declared in PackRowHeader.
            pack.AddValue(PackBizObjectList(_jy_oexchangebiz_revise_entrust));
            pack.AddValue(_risk_warning_interactive);
        }
    };
    // 输出参数类型
    public class LSOUTPUT_期权交易_股指期权撤补委托 : LSParamBase
    {
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;
        private readonly List<jy_ooptionbizreentrustout> _jy_oexchangebiz_reentrust_return;
        private readonly List<jy_oexchangebizriskdetail> _jy_oexchangebiz_riskdetail;

        [MethodImpl(MethodImplOptions.NoInlining)]
public LSOUTPUT_期权交易_股指期权撤补委托() : base()
        {
            // Both output lists exist from construction, so their properties never return null,
            // even before UnpackRow runs.
            _error_info = "";
            _error_pathinfo = "";
            _jy_oexchangebiz_reentrust_return = new List<jy_ooptionbizreentrustout>();
            _jy_oexchangebiz_riskdetail = new List<jy_oexchangebizriskdetail>();
        }
        public int ErrorNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get { return _error_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
set { _error_no = value; }
        }
        public string ErrorInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get { return _error_info; }
            // The setter passes ERROR_INFO and 1024 to CheckString by ref. The direct write in
            // UnpackRow skips that check.
            [MethodImpl(MethodImplOptions.NoInlining)]
set { CheckString(ref value, "ERROR_INFO", 1024); _error_info = value; }
        }
        public string ErrorPathinfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get { return _error_pathinfo; }
            [MethodImpl(MethodImplOptions.NoInlining)]
set { CheckString(ref value, "ERROR_PATHINFO", 4000); _error_pathinfo = value; }
        }
        public List<jy_ooptionbizreentrustout> JyOexchangebizReentrustReturn
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get { return _jy_oexchangebiz_reentrust_return; }
        }
        public List<jy_oexchangebizriskdetail> JyOexchangebizRiskdetail
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get { return _jy_oexchangebiz_riskdetail; }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = (int)unpack.GetInt("ERROR_NO");
            _error_info = (string)unpack.GetStr("ERROR_INFO");
            _error_pathinfo = (string)unpack.GetStr("ERROR_PATHINFO");
            // The reentrust list and the risk-detail list are filled in place, since their fields
            // are readonly and cannot be replaced.
            UnpackBizObjectList(unpack.GetRaw("JY_OEXCHANGEBIZ_REENTRUST_RETURN"), _jy_oexchangebiz_reentrust_return);
            UnpackBizObjectList(unpack.GetRaw("JY_OEXCHANGEBIZ_RISKDETAIL"), _jy_oexchangebiz_riskdetail);
        }
    };

}
