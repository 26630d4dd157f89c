/*
 * Binds the abnormal-order query input and output types to a service call with function id
 * 1830342, single-row modes and a 60-second timeout. Call passes input and companyId to
 * CallService and returns only the first result.
 */
using HSUCF.Core;
using O.Common.T2;
using HSUCF.Communication;
using System.Runtime.CompilerServices;


namespace O.Common.LogicServiceOP
{
  // （单输出委托版）接口单异常委托查询
  public class LS_PB通_接口单异常委托查询 : LogicServiceBase<LSINPUT_PB通_接口单异常委托查询, LSOUTPUT_PB通_接口单异常委托查询>
  {

    [MethodImpl(MethodImplOptions.NoInlining)]
    public LS_PB通_接口单异常委托查询()
    {
      Info.FunctionId = 1830342;
      Info.Name = "（单输出委托版）接口单异常委托查询";
      Info.SubSystem = SubSystem.证投;
      Info.InputParamMode = ParamMode.单行;
      Info.OutputParamMode = ParamMode.单行;
      Info.TimeoutSeconds = 60;
    }
    

    [MethodImpl(MethodImplOptions.NoInlining)]
    public LSOUTPUT_PB通_接口单异常委托查询 Call(LSINPUT_PB通_接口单异常委托查询 input, int companyId = -1)
    {
      return CallService(input, companyId)[0];
    }
  }
  
}
