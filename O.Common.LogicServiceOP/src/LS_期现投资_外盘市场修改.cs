/*
 * Sets the remote call's number, name, subsystem, single-row modes and 60-second timeout in the
 * constructor, and Call forwards an input to CallService and returns the first reply.
 */
using HSUCF.Communication;
using HSUCF.Core.Common;
using O.Common.T2;
using O.Common.T2.Business;
using O.Common.Public;
using O.Common.LogicService;
using O.Common.Public.LogicService;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// Function:LS_期现投资_外盘市场修改
    /// FileName: O.期现投资外盘市场修改.cs
    /// </summary>
    public class LS_期现投资_外盘市场修改 : LogicServiceBase<LSINPUT_期现投资_外盘市场修改, LSOUTPUT_期现投资_外盘市场修改>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public LS_期现投资_外盘市场修改()
        {
            Info.FunctionId = 1831101;
            Info.Name = "LS_期现投资_外盘市场修改";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// companyId stays -1 unless given; only index 0 of the result is returned.
        /// </summary>
        public LSOUTPUT_期现投资_外盘市场修改 Call(LSINPUT_期现投资_外盘市场修改 input, int companyId = -1)
        {
            return this.CallService(input, companyId)[0];
        }

    }

}
