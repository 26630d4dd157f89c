/*
 * Binds the update-to-reported input and output types to a service call. The constructor fills
 * Info with function id 1830341, single-row input and output, and a 60-second timeout. Call hands
 * input and companyId, which defaults to -1, to CallService and returns only its first result.
 */
using HSUCF.Core;
using O.Common.T2;
using HSUCF.Communication;
using System.Runtime.CompilerServices;


namespace O.Common.LogicServiceOP
{
  // （单输出委托版）接口单委托状态更新已报
  public class LS_PB通_接口单委托状态更新已报 : LogicServiceBase<LSINPUT_PB通_接口单委托状态更新已报, LSOUTPUT_PB通_接口单委托状态更新已报>
  {
    /// <summary>
    /// 构造函数
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public LS_PB通_接口单委托状态更新已报()
    {
      Info.FunctionId = 1830341;
      Info.Name = "（单输出委托版）接口单委托状态更新已报";
      Info.SubSystem = SubSystem.证投;
      Info.InputParamMode = ParamMode.单行;
      Info.OutputParamMode = ParamMode.单行;
      Info.TimeoutSeconds = 60;
    }
    
    /// <summary>
    /// 调用
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public LSOUTPUT_PB通_接口单委托状态更新已报 Call(LSINPUT_PB通_接口单委托状态更新已报 input, int companyId = -1)
    {
      return CallService(input, companyId)[0];
    }
  }
}
