/*
 * Binds the paired input and output classes to one remote function and calls it through
 * CallService.
 */
using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;
namespace O.Common.LogicServiceDE
{
    public class LS_期货投资建议_委托投资建议 : LogicServiceBase<LSINPUT_期货投资建议_委托投资建议, LSOUTPUT_期货投资建议_委托投资建议>
    {
        public LS_期货投资建议_委托投资建议()
        {
            // The constructor fills Info with function id 1401416, the name, atomic subsystem,
            // multi-row input and output, and a 60-second timeout.
            this.Info.FunctionId = 1401416;
            this.Info.Name = "期货投资建议_委托投资建议";
            this.Info.SubSystem = SubSystem.Atomic;
            this.Info.InputParamMode = ParamMode.MultiRow;
            this.Info.OutputParamMode = ParamMode.MultiRow;
            this.Info.TimeoutSeconds = 60;
        }

        public LSOUTPUT_期货投资建议_委托投资建议 Call(LSINPUT_期货投资建议_委托投资建议 input, int companyId = -1)
        {
            // Returns only the first output from CallService; companyId defaults to -1 and is
            // passed on as given.
            return this.CallService(input, companyId)[0];
        }
    }
}
