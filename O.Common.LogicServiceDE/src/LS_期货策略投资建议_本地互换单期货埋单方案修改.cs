/*
 * Binds function 1401439 to the local swap scheme-modification input and output classes. The
 * constructor sets the function id, subsystem, parameter modes and a 60-second timeout. Call
 * passes the input and companyId, which defaults to -1, to CallService and returns the first row
 * of the result.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;

namespace O.Common.LogicServiceDE
{
/// <summary>
/// [1401439]:期货策略投资建议_本地互换单期货埋单方案修改
/// </summary>
public class LS_期货策略投资建议_本地互换单期货埋单方案修改 : LogicServiceBase<LSINPUT_期货策略投资建议_本地互换单期货埋单方案修改, LSOUTPUT_期货策略投资建议_本地互换单期货埋单方案修改>
{
    /// <summary>
    /// 构造函数
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public LS_期货策略投资建议_本地互换单期货埋单方案修改()
    {
        Info.FunctionId = 1401439;
        Info.Name = "期货策略投资建议_本地互换单期货埋单方案修改";
        Info.SubSystem = (SubSystem)3319;
        Info.InputParamMode = (ParamMode)1;
        Info.OutputParamMode = (ParamMode)1;
        Info.TimeoutSeconds = 60;
    }

    /// <summary>
    /// 调用期货策略投资建议_本地互换单期货埋单方案修改
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public LSOUTPUT_期货策略投资建议_本地互换单期货埋单方案修改 Call(LSINPUT_期货策略投资建议_本地互换单期货埋单方案修改 input, int companyId = -1)
    {
        List<LSOUTPUT_期货策略投资建议_本地互换单期货埋单方案修改> output = CallService(input, companyId);
        // An empty result list makes this indexer throw ArgumentOutOfRangeException, and extra
        // rows are dropped.
        return output[0];
    }

}
}
