/*
 * Defines a remote service in the Entrust subsystem and its input row. The constructor fixes the
 * FunctionId, name, parameter modes and timeout, and Call forwards an input to CallService and
 * returns the first reply row. The input holds a jy_ostockoptionentrustin list and a one-char flag
 * that defaults to a space, declared and packed as two columns.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.GlobalContext;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
    // 逻辑服务类
    public class LS_期权交易_股票期权委托 : LogicServiceBase<LSINPUT_期权交易_股票期权委托, LSOUTPUT_期权交易_股票期权委托>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_期权交易_股票期权委托() : base()
        {
            // FunctionId 1402301 sets this class apart from the other three services, whose
            // settings are otherwise identical.
            Info.FunctionId = 1402301;
            Info.Name = "期权交易_股票期权委托";
            Info.SubSystem = SubSystem.Entrust;
            Info.InputParamMode = ParamMode.COMPACT1;
            Info.OutputParamMode = ParamMode.COMPACT1;
            Info.TimeoutSeconds = 60;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
public LSOUTPUT_期权交易_股票期权委托 Call(LSINPUT_期权交易_股票期权委托 input, int companyId = -1)
        {
            LSOUTPUT_期权交易_股票期权委托[] output = CallService(input, companyId).ToArray();
            // If CallService yields no rows, output[0] throws. Any additional rows are lost.
            return output[0];
        }
    };

    // 输入参数类型
    public class LSINPUT_期权交易_股票期权委托 : LSParamBase
    {
        private readonly List<jy_ostockoptionentrustin> _jy_oexchangebiz_stockoption_entrust;
        private char _risk_warning_interactive;


        [MethodImpl(MethodImplOptions.NoInlining)]
public LSINPUT_期权交易_股票期权委托() : base()
        {
            _jy_oexchangebiz_stockoption_entrust = new List<jy_ostockoptionentrustin>();
            _risk_warning_interactive = ' ';
        }
        public List<jy_ostockoptionentrustin> JyOexchangebizStockoptionEntrust
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get { return _jy_oexchangebiz_stockoption_entrust; }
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
            // The AddValue calls in PackRow must follow this header order.
            pack.AddFieldRaw("JY_OEXCHANGEBIZ_STOCKOPTION_ENTRUST", 16000000);
            pack.AddFieldChar("RISK_WARNING_INTERACTIVE");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
public override void PackRow(IT2Packer pack)
        {
            // PackBizObjectList sends the list out as a single value, so the list must be filled
            // before Call.
            pack.AddValue(PackBizObjectList(_jy_oexchangebiz_stockoption_entrust));
            pack.AddValue(_risk_warning_interactive);
        }
    };

}
