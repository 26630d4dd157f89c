/*
 * Calls a remote service in the Entrust subsystem with a list of jy_oopiontentrustserialno entries
 * and a one-char flag. It reads back an error code, two error texts, a jy_ooptionsparamcancelout
 * list and a risk-detail list. The service class holds fixed call settings, and Call returns just
 * the first row that CallService produces. The field name strings packed and unpacked here must
 * agree with those the remote side uses.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.GlobalContext;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
    // 逻辑服务类
    public class LS_期权交易_股指期权按委托序号撤单 : LogicServiceBase<LSINPUT_期权交易_股指期权按委托序号撤单, LSOUTPUT_期权交易_股指期权按委托序号撤单>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_期权交易_股指期权按委托序号撤单() : base()
        {
            // FunctionId 1402327 is distinct from the other three services shown. The 60-second
            // timeout and the COMPACT1 modes are the same as theirs.
            Info.FunctionId = 1402327;
            Info.Name = "期权交易_股指期权按委托序号撤单";
            Info.SubSystem = SubSystem.Entrust;
            Info.InputParamMode = ParamMode.COMPACT1;
            Info.OutputParamMode = ParamMode.COMPACT1;
            Info.TimeoutSeconds = 60;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
public LSOUTPUT_期权交易_股指期权按委托序号撤单 Call(LSINPUT_期权交易_股指期权按委托序号撤单 input, int companyId = -1)
        {
            LSOUTPUT_期权交易_股指期权按委托序号撤单[] output = CallService(input, companyId).ToArray();
            // Rows beyond the first are ignored. If no rows come back, output[0] throws
            // IndexOutOfRangeException.
            return output[0];
        }
    };

    // 输入参数类型
    public class LSINPUT_期权交易_股指期权按委托序号撤单 : LSParamBase
    {
        /// <summary>
        /// The list cannot be reassigned, only filled. PackRow serialises whatever it holds at
        /// packing time.
        /// </summary>
        private readonly List<jy_oopiontentrustserialno> _jy_oexchangebiz_entrust_serial_no;
        private char _risk_warning_interactive;


        [MethodImpl(MethodImplOptions.NoInlining)]
public LSINPUT_期权交易_股指期权按委托序号撤单() : base()
        {
            _jy_oexchangebiz_entrust_serial_no = new List<jy_oopiontentrustserialno>();
            // Defaults to a space, so an unset flag still packs as a printable character.
            _risk_warning_interactive = ' ';
        }
        public List<jy_oopiontentrustserialno> JyOexchangebizEntrustSerialNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get { return _jy_oexchangebiz_entrust_serial_no; }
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
            // The raw column comes first and the char column second, and PackRow must add its
            // values in this same order.
            pack.AddFieldRaw("JY_OEXCHANGEBIZ_ENTRUST_SERIAL_NO", 16000000);
            pack.AddFieldChar("RISK_WARNING_INTERACTIVE");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
public override void PackRow(IT2Packer pack)
        {
            // The serial-number list becomes one packed value, not one row per entry.
            pack.AddValue(PackBizObjectList(_jy_oexchangebiz_entrust_serial_no));
            pack.AddValue(_risk_warning_interactive);
        }
    };
    // 输出参数类型
    public class LSOUTPUT_期权交易_股指期权按委托序号撤单 : LSParamBase
    {
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;
        private readonly List<jy_ooptionsparamcancelout> _jy_oexchangebiz_sparam_cancelout;
        private readonly List<jy_oexchangebizriskdetail> _jy_oexchangebiz_riskdetail;

        [MethodImpl(MethodImplOptions.NoInlining)]
public LSOUTPUT_期权交易_股指期权按委托序号撤单() : base()
        {
            // The error texts start as empty strings rather than null. _error_no starts at 0, the
            // C# default.
            _error_info = "";
            _error_pathinfo = "";
            _jy_oexchangebiz_sparam_cancelout = new List<jy_ooptionsparamcancelout>();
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
            [MethodImpl(MethodImplOptions.NoInlining)]
set { CheckString(ref value, "ERROR_INFO", 1024); _error_info = value; }
        }
        public string ErrorPathinfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get { return _error_pathinfo; }
            // Values assigned through this setter are checked by CheckString against 4000 under
            // the name ERROR_PATHINFO. Values read in by UnpackRow are not.
            [MethodImpl(MethodImplOptions.NoInlining)]
set { CheckString(ref value, "ERROR_PATHINFO", 4000); _error_pathinfo = value; }
        }
        public List<jy_ooptionsparamcancelout> JyOexchangebizSparamCancelout
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get { return _jy_oexchangebiz_sparam_cancelout; }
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
            // The cancel-result list and the risk-detail list are filled from separate raw fields.
            // Both strings must match the reply's field names.
            UnpackBizObjectList(unpack.GetRaw("JY_OEXCHANGEBIZ_SPARAM_CANCELOUT"), _jy_oexchangebiz_sparam_cancelout);
            UnpackBizObjectList(unpack.GetRaw("JY_OEXCHANGEBIZ_RISKDETAIL"), _jy_oexchangebiz_riskdetail);
        }
    };

}
