/*
 * Binds function 1401433 to the automatic-order input and output classes. The constructor fills in
 * the call metadata, and Call forwards the input and company id to CallService and returns the
 * first reply row.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;

namespace O.Common.LogicServiceDE
{
/// <summary>
/// [1401433]:期货策略投资建议_期货埋单方案自动单新建
/// </summary>
public class LS_期货策略投资建议_期货埋单方案自动单新建 : LogicServiceBase<LSINPUT_期货策略投资建议_期货埋单方案自动单新建, LSOUTPUT_期货策略投资建议_期货埋单方案自动单新建>
{
    /// <summary>
    /// 构造函数
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public LS_期货策略投资建议_期货埋单方案自动单新建()
    {
        Info.FunctionId = 1401433;
        Info.Name = "期货策略投资建议_期货埋单方案自动单新建";
        Info.SubSystem = (SubSystem)3319;
        Info.InputParamMode = (ParamMode)1;
        Info.OutputParamMode = (ParamMode)1;
        // The timeout is 60 seconds; the subsystem and both parameter modes are cast from raw
        // numbers.
        Info.TimeoutSeconds = 60;
    }

    /// <summary>
    /// 调用期货策略投资建议_期货埋单方案自动单新建
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public LSOUTPUT_期货策略投资建议_期货埋单方案自动单新建 Call(LSINPUT_期货策略投资建议_期货埋单方案自动单新建 input, int companyId = -1)
    {
        List<LSOUTPUT_期货策略投资建议_期货埋单方案自动单新建> output = CallService(input, companyId);
        // List indexing throws ArgumentOutOfRangeException if CallService returns no rows, and any
        // further rows are ignored.
        return output[0];
    }

}
}
