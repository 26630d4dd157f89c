/*
 * Connects the 历史清算处理 request and reply types to service function 1840202. The constructor records
 * the name, subsystem, single-row modes and timeout in Info, and Call uses that setup for each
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
    /// <summary>历史清算_历史清算处理</summary>
    /// <remarks>
    /// 历史清算处理
    /// </remarks>
	public class LS_历史清算_历史清算处理 : LogicServiceBase<LSINPUT_历史清算_历史清算处理, LSOUTPUT_历史清算_历史清算处理>
	{
        
        
		//Constructor
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LS_历史清算_历史清算处理()
		{
            
			Info.FunctionId = 1840202;
			Info.Name = "历史清算处理";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
        
		}
        
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_历史清算_历史清算处理 Call(LSINPUT_历史清算_历史清算处理 input, int companyId = -1)
		{
			// Returns element 0 of the CallService result, so the call assumes the service sends
			// back at least one reply row.
			return CallService(input, companyId)[0];
		}
	}
}
