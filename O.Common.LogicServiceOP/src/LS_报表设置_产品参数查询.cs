/*
 * Describes a service call that sends one input row and returns many rows. The constructor fills
 * Info, including a 60-second timeout, and Call forwards the input and company id to CallService.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using HSUCF.Core.Communication;
using O.Common.LogicServiceOP.Params;

namespace O.Common.LogicServiceOP
{
    public class LS_报表设置_产品参数查询 : LogicServiceBase<LSINPUT_报表设置_产品参数查询, LSOUTPUT_报表设置_产品参数查询>
    {
        public LS_报表设置_产品参数查询()
            : base()
        {
            Info.FunctionId = 1800117;
            Info.Name = "报表设置_产品参数查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.多行;
            Info.TimeoutSeconds = 60;
        }
        /// <summary>
        /// 调用服务
        /// </summary>
        public List<LSOUTPUT_报表设置_产品参数查询> Call(LSINPUT_报表设置_产品参数查询 input, int companyId = -1)
        {
            // Every returned row is passed back, which matches ParamMode.多行.
            return this.CallService(input, companyId);
        }
    }
}
