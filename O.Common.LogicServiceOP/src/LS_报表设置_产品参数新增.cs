/*
 * Describes a service call that sends one input row and expects no output; the constructor fills
 * Info, and Call forwards the input and company id to CallService.
 */
using HSUCF.Communication;
using HSUCF.Core.Communication;
using O.Common.LogicServiceOP.Params;

namespace O.Common.LogicServiceOP
{
    public class LS_报表设置_产品参数新增 : LogicServiceBase<LSINPUT_报表设置_产品参数新增, LSOUTPUT_报表设置_产品参数新增>
    {
        public LS_报表设置_产品参数新增()
            : base()
        {
            Info.FunctionId = 1800118;
            Info.Name = "报表设置_产品参数新增";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.无;
            Info.TimeoutSeconds = 60;
        }
        /// <summary>
        /// 调用服务
        /// </summary>
        public void Call(LSINPUT_报表设置_产品参数新增 input, int companyId = -1)
        {
            // The result is discarded because OutputParamMode is ParamMode.无.
            this.CallService(input, companyId);
        }
    }
}
