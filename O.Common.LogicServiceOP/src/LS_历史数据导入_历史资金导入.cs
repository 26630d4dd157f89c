/*
 * Registers function 1830404 of subsystem 证投 with single-row input and output and a 60-second
 * timeout.
 */
using System.Runtime.CompilerServices;

using HSUCF.Communication;

using O.Common.Public;
using O.Common.T2;
using O.Common.GlobalContext;

namespace O.Common.LogicServiceOP
{
    public class LS_历史数据导入_历史资金导入 : LogicServiceBase<LSINPUT_历史数据导入_历史资金导入, LSOUTPUT_历史数据导入_历史资金导入>
    {
        public LS_历史数据导入_历史资金导入()
        {
            Info.FunctionId = 1830404;
            Info.Name = @"历史数据导入_历史资金导入";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_历史数据导入_历史资金导入 Call(LSINPUT_历史数据导入_历史资金导入 input, int companyId = -1)
        {
            // The request and company id are forwarded, and only the first returned row is kept.
            // An empty result would make this index throw.
            return CallService(input, companyId)[0];
        }
    }
}
