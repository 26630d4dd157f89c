/*
 * Binds function 1402304 to the cancel-and-re-enter input and output types. The constructor sets
 * array-mode parameters and a 60-second timeout, and Call forwards to CallService.
 */
using System;
using HSUCF.Communication;
using O.Common.GlobalContext;
using O.Common.LogicService;
using O.Common.T2;

namespace O.Common.LogicServiceDE
{
    public class LS_期权交易_股票期权撤补委托 : LogicServiceBase<LSINPUT_期权交易_股票期权撤补委托, LSOUTPUT_期权交易_股票期权撤补委托>
    {
        public LS_期权交易_股票期权撤补委托()
        {
            Info.FunctionId = 1402304;
            Info.Name = "期权交易_股票期权撤补委托";
            Info.SubSystem = SubSystem.SubSystemJyoexchange1;
            Info.InputParamMode = ParamMode.Array;
            Info.OutputParamMode = ParamMode.Array;
            Info.TimeoutSeconds = 60;
        }

        public LSOUTPUT_期权交易_股票期权撤补委托 Call(LSINPUT_期权交易_股票期权撤补委托 input, int companyId = -1)
        {
            // Takes element 0 of the reply; any further replies are not returned to the caller.
            return this.CallService(input, companyId)[0];
        }
    }
}
