/*
 * Describes a service call that sends one input row and returns many rows. The constructor fills
 * Info with the id, name, subsystem, parameter modes and timeout, and Call hands the input and
 * company id to CallService.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using HSUCF.Core.Communication;
using O.Common.LogicServiceOP.Params;

namespace O.Common.LogicServiceOP
{
    public class LS_报表管理外部接口_报表文件查询 : LogicServiceBase<LSINPUT_报表管理外部接口_报表文件查询, LSOUTPUT_报表管理外部接口_报表文件查询>
    {
        public LS_报表管理外部接口_报表文件查询()
            : base()
        {
            Info.FunctionId = 1810221;
            Info.Name = "报表管理外部接口_报表文件查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.多行;
            Info.TimeoutSeconds = 60;
        }
        /// <summary>
        /// 调用服务
        /// </summary>
        public List<LSOUTPUT_报表管理外部接口_报表文件查询> Call(LSINPUT_报表管理外部接口_报表文件查询 input, int companyId = -1)
        {
            // The whole list comes back unchanged, as ParamMode.多行 expects.
            return this.CallService(input, companyId);
        }
    }
}
