/*
 * Wires the 持仓查询 input and output types to service function 1840205. The constructor sets the call
 * metadata in Info, and Call forwards one request and returns one reply.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using T2;
using O.Common.T2;
using O.Common.Public;
using O.Common.Public.Security;

namespace O.Common.LogicServiceOP
{
    /// <summary>历史查询_持仓查询</summary>
	public class LS_历史查询_持仓查询 : LogicServiceBase<LSINPUT_历史查询_持仓查询, LSOUTPUT_历史查询_持仓查询>
	{
        
        
		//Constructor
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LS_历史查询_持仓查询()
		{
            
			Info.FunctionId = 1840205;
			Info.Name = "历史查询_持仓查询";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
        
		}
        
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_历史查询_持仓查询 Call(LSINPUT_历史查询_持仓查询 input, int companyId = -1)
		{
			// Only the first reply is returned, even though the output holds a row list. Those
			// rows sit inside that single reply object.
			return CallService(input, companyId)[0];
		}
	}
}
