/*
 * Describes a service call that sends one input row and keeps one output row; the constructor
 * fills Info, and Call forwards the input and company id to CallService.
 */
using HSUCF.Communication;
using HSUCF.Core.Communication;
using O.Common.LogicServiceOP.Params;

namespace O.Common.LogicServiceOP
{
    public class LS_报表管理外部接口_报表文件模板查询 : LogicServiceBase<LSINPUT_报表管理外部接口_报表文件模板查询, LSOUTPUT_报表管理外部接口_报表文件模板查询>
    {
        public LS_报表管理外部接口_报表文件模板查询()
            : base()
        {
            Info.FunctionId = 1810223;
            Info.Name = "报表管理外部接口_报表文件模板查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }
        /// <summary>
        /// 调用服务
        /// </summary>
        public LSOUTPUT_报表管理外部接口_报表文件模板查询 Call(LSINPUT_报表管理外部接口_报表文件模板查询 input, int companyId = -1)
        {
            // Only the first row is kept, which matches ParamMode.单行; an empty result list would
            // make this index throw.
            return this.CallService(input, companyId)[0];
        }
    }
}
