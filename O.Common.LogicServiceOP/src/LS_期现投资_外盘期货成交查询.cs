/*
 * Binds the 外盘期货成交查询 input and output rows to service function 1831110 and gives callers a typed
 * Call that returns a single result.
 */
using O.Common.T2;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceOP
{
    public class LS_期现投资_外盘期货成交查询 : LogicServiceBase<LSINPUT_期现投资_外盘期货成交查询, LSOUTPUT_期现投资_外盘期货成交查询>
    {
        public LS_期现投资_外盘期货成交查询()
        {
            RuntimeGuard.Initialize();
            Info.FunctionId = 1831110;
            Info.Name = ProtectedStrings.Get(34312);
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            // Both input and output use single-row mode, and calls time out after 60 seconds.
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Passes companyId through unchanged, with -1 when it is omitted, and returns only the
        /// first element of the CallService result.
        /// </summary>
        public LSOUTPUT_期现投资_外盘期货成交查询 Call(LSINPUT_期现投资_外盘期货成交查询 input, int companyId = -1)
        {
            return CallService(input, companyId)[0];
        }
    }
}
