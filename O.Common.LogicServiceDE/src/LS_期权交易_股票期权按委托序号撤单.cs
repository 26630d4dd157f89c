/*
 * Binds function 1402302 to the cancel-by-serial-number input and output types. The constructor
 * sets array-mode parameters and a 60-second timeout, and Call forwards to CallService.
 */
using System;
using HSUCF.Communication;
using O.Common.GlobalContext;
using O.Common.LogicService;
using O.Common.T2;

namespace O.Common.LogicServiceDE
{
    public class LS_期权交易_股票期权按委托序号撤单 : LogicServiceBase<LSINPUT_期权交易_股票期权按委托序号撤单, LSOUTPUT_期权交易_股票期权按委托序号撤单>
    {
        public LS_期权交易_股票期权按委托序号撤单()
        {
            Info.FunctionId = 1402302;
            Info.Name = "期权交易_股票期权按委托序号撤单";
            Info.SubSystem = SubSystem.SubSystemJyoexchange1;
            Info.InputParamMode = ParamMode.Array;
            Info.OutputParamMode = ParamMode.Array;
            Info.TimeoutSeconds = 60;
        }

        public LSOUTPUT_期权交易_股票期权按委托序号撤单 Call(LSINPUT_期权交易_股票期权按委托序号撤单 input, int companyId = -1)
        {
            // Only the first element of the reply collection is returned, and companyId is passed
            // through unchanged.
            return this.CallService(input, companyId)[0];
        }
    }
}
