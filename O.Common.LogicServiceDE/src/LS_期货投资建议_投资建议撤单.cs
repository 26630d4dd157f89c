/*
 * Binds the paired input and output classes to one remote function and calls it through
 * CallService.
 */
using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;
namespace O.Common.LogicServiceDE
{
    public class LS_期货投资建议_投资建议撤单 : LogicServiceBase<LSINPUT_期货投资建议_投资建议撤单, LSOUTPUT_期货投资建议_投资建议撤单>
    {
        public LS_期货投资建议_投资建议撤单()
        {
            // The constructor fills Info with function id 1401423, the name, atomic subsystem,
            // multi-row input and output, and a 60-second timeout.
            this.Info.FunctionId = 1401423;
            this.Info.Name = "期货投资建议_投资建议撤单";
            this.Info.SubSystem = SubSystem.Atomic;
            this.Info.InputParamMode = ParamMode.MultiRow;
            this.Info.OutputParamMode = ParamMode.MultiRow;
            this.Info.TimeoutSeconds = 60;
        }

        public LSOUTPUT_期货投资建议_投资建议撤单 Call(LSINPUT_期货投资建议_投资建议撤单 input, int companyId = -1)
        {
            // Hands back only the first output from CallService; companyId -1 is forwarded when
            // omitted.
            return this.CallService(input, companyId)[0];
        }
    }
}
