/*
 * Connects the 产品管理相关费用计算 input and output types to service function 1840203. Info is set once in
 * the constructor with single-row input and output and a 60-second timeout, and Call sends one
 * request.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using T2;
using O.Common.T2;
using O.Common.Public;
using O.Common.Public.Security;

namespace O.Common.LogicServiceOP
{
    /// <summary>历史清算_产品管理相关费用计算</summary>
    /// <remarks>
    /// 产品管理相关费用计算
    /// </remarks>
	public class LS_历史清算_产品管理相关费用计算 : LogicServiceBase<LSINPUT_历史清算_产品管理相关费用计算, LSOUTPUT_历史清算_产品管理相关费用计算>
	{
        
        
		//Constructor
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LS_历史清算_产品管理相关费用计算()
		{
            
			Info.FunctionId = 1840203;
			Info.Name = "产品管理相关费用计算";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
        
		}
        
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_历史清算_产品管理相关费用计算 Call(LSINPUT_历史清算_产品管理相关费用计算 input, int companyId = -1)
		{
			// Indexes the result at 0, so it relies on CallService returning at least one reply.
			// The companyId default of -1 is forwarded as is.
			return CallService(input, companyId)[0];
		}
	}
}
