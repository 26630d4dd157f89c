/*
 * Registers remote function 1810304 with a single-row input and no output, and Call forwards the
 * input and company id to CallService.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.Public;
namespace O.Common.LogicServiceOP
{
    ///<summary>
    ///数据导入日志新增
    ///</summary>
    public class LS_组合管理_数据导入日志新增 : LogicServiceBase<LSINPUT_组合管理_数据导入日志新增, LSOUTPUT_组合管理_数据导入日志新增>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_组合管理_数据导入日志新增()
            : base()
        {
            Info.FunctionId = 1810304;
            Info.Name = "数据导入日志新增";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.无;
            Info.TimeoutSeconds = 60;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Call(LSINPUT_组合管理_数据导入日志新增 input, int companyId = -1)
        {
            // Whatever CallService returns is ignored, in keeping with the no-output mode set
            // above.
            CallService(input, companyId);
        }

    }
}
