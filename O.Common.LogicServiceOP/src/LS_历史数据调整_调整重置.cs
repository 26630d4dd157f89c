/*
 * Binds the 调整重置 request and reply types to a remote service. The constructor fills Info with the
 * function id, name, subsystem, single-row modes and a 60-second timeout. Call then sends one
 * request through CallService.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using T2;
using O.Common.T2;
using O.Common.Public;
using O.Common.Public.Security;

namespace O.Common.LogicServiceOP
{
    /// <summary>历史数据调整_调整重置处理</summary>
    /// <remarks>
    /// 历史数据调整处理
    /// </remarks>
	public class LS_历史数据调整_调整重置 : LogicServiceBase<LSINPUT_历史数据调整_调整重置, LSOUTPUT_历史数据调整_调整重置>
	{
        
        
		//Constructor
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LS_历史数据调整_调整重置()
		{
            
			Info.FunctionId = 1831705;
			Info.Name = "历史数据调整处理";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}
        
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_历史数据调整_调整重置 Call(LSINPUT_历史数据调整_调整重置 input, int companyId = -1)
		{
			// Returns the first element of CallService's result, so it expects at least one reply
			// row. A companyId of -1 is passed on unchanged when the caller gives none.
			return CallService(input, companyId)[0];
		}
	}
}
