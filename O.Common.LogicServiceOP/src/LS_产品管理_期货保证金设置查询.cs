/*
 * Its constructor sets up function 1811051 with ParamMode.单行 for input and output, SubSystem.证投
 * and a 60-second timeout. Call then sends one input.
 */
using System.Security.Cryptography;
using System.Runtime.CompilerServices;

namespace O.Common.LogicServiceOP
{
	public class LS_产品管理_期货保证金设置查询 : LogicServiceBase<LSINPUT_产品管理_期货保证金设置查询, LSOUTPUT_产品管理_期货保证金设置查询>
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LS_产品管理_期货保证金设置查询()
		{
			Info.FunctionId = 1811051;
			Info.Name = "产品管理_期货保证金设置查询";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_产品管理_期货保证金设置查询 Call( LSINPUT_产品管理_期货保证金设置查询 input, int companyId = -1 )
		{
			// Returns only element [0] of CallService's result, which assumes at least one output
			// comes back. companyId is passed through unchanged, with -1 as its default.
			return CallService( input, companyId )[0];
		}

	}
}
