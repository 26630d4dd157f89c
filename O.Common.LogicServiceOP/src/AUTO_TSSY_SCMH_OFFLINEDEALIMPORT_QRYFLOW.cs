/*
 * Registers service function 1830202 with single-row input, multi-row output and a 60-second
 * timeout. Call returns the whole list from CallService, one output object per reply row, instead
 * of taking element 0 as the single-row services do.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using System.Runtime.CompilerServices;

namespace O.Common.LogicServiceOP
{
    public class LS_离线导入_成交流水查询 : LogicServiceBase<LSINPUT_离线导入_成交流水查询, LSOUTPUT_离线导入_成交流水查询>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_离线导入_成交流水查询()
        {
            Info.FunctionId = 1830202;
            Info.Name = "\xA5\xC3\x1A\x79\x58\x81\x00\x00";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.多行;
            Info.TimeoutSeconds = 60;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<LSOUTPUT_离线导入_成交流水查询> Call(LSINPUT_离线导入_成交流水查询 input, int companyId = -1)
        {
            return CallService(input, companyId);
        }

    }
}
