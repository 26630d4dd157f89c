/*
 * Binds function 1402303 to the abnormal-cancel input and output types. The constructor sets
 * routing info with array-mode parameters and a 60-second timeout, and Call forwards to
 * CallService.
 */
using System;
using HSUCF.Communication;
using O.Common.GlobalContext;
using O.Common.LogicService;
using O.Common.T2;

namespace O.Common.LogicServiceDE
{
    public class LS_期权交易_股票期权异常撤单 : LogicServiceBase<LSINPUT_期权交易_股票期权异常撤单, LSOUTPUT_期权交易_股票期权异常撤单>
    {
        public LS_期权交易_股票期权异常撤单()
        {
            Info.FunctionId = 1402303;
            Info.Name = "期权交易_股票期权异常撤单";
            Info.SubSystem = SubSystem.SubSystemJyoexchange1;
            Info.InputParamMode = ParamMode.Array;
            Info.OutputParamMode = ParamMode.Array;
            Info.TimeoutSeconds = 60;
        }

        public LSOUTPUT_期权交易_股票期权异常撤单 Call(LSINPUT_期权交易_股票期权异常撤单 input, int companyId = -1)
        {
            // Only element 0 of the reply is returned; any further replies are dropped.
            return this.CallService(input, companyId)[0];
        }
    }
}
