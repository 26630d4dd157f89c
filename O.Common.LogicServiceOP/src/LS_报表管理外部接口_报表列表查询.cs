/*
 * Describes a service call that takes no input and returns one row: the constructor fills Info,
 * and Call forwards a null input plus the company id to CallService.
 */
using HSUCF.Communication;
using HSUCF.Core.Communication;
using O.Common.LogicServiceOP.Params;

namespace O.Common.LogicServiceOP
{
    public class LS_报表管理外部接口_报表列表查询 : LogicServiceBase<LSINPUT_报表管理外部接口_报表列表查询, LSOUTPUT_报表管理外部接口_报表列表查询>
    {
        public LS_报表管理外部接口_报表列表查询()
            : base()
        {
            Info.FunctionId = 1810220;
            Info.Name = "报表管理外部接口_报表列表查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.无;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }
        /// <summary>
        /// 调用服务
        /// </summary>
        public LSOUTPUT_报表管理外部接口_报表列表查询 Call(int companyId = -1)
        {
            // A null input fits ParamMode.无, and only the first row is kept, which matches
            // ParamMode.单行.
            return this.CallService(null, companyId)[0];
        }
    }
}
