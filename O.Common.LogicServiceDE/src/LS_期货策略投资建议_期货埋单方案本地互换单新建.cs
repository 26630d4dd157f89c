/*
 * Wraps remote function 1401432. The constructor sets its call metadata, including a 60-second
 * timeout. Call forwards the input and the company id, which defaults to -1, to CallService and
 * returns only the first reply.
 */
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
    public class LS_期货策略投资建议_期货埋单方案本地互换单新建 : LogicServiceBase<LSINPUT_期货策略投资建议_期货埋单方案本地互换单新建, LSOUTPUT_期货策略投资建议_期货埋单方案本地互换单新建>
    {
        public LS_期货策略投资建议_期货埋单方案本地互换单新建()
        {
            Info.FunctionId = 1401432;
            Info.Name = "\x47";
            Info.SubSystem = (SubSystem) 0xcf7;
            Info.InputParamMode = (ParamMode) 1;
            Info.OutputParamMode = (ParamMode) 1;
            Info.TimeoutSeconds = 60;
        }

        public LSOUTPUT_期货策略投资建议_期货埋单方案本地互换单新建 Call(LSINPUT_期货策略投资建议_期货埋单方案本地互换单新建 input, int companyId = -1)
        {
            return CallService(input, companyId)[0];
        }
    }
}
