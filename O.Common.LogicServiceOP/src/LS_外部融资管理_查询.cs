/*
 * Wraps the external-financing query, function id 1831400, as a single-row request with a
 * single-row reply under the 证投 subsystem and a 60-second timeout. Call forwards the input and
 * companyId to CallService and returns the first result.
 */
using HSUCF.Communication;
using System.Runtime.CompilerServices;

namespace O.Common.LogicServiceOP
{
	public class LS_外部融资管理_查询 : LogicServiceBase<LSINPUT_外部融资管理_查询, LSOUTPUT_外部融资管理_查询>
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LS_外部融资管理_查询() : base()
		{
			//外部融资管理_查询
			Info.FunctionId = 1831400;
			Info.Name = "外部融资管理_查询";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_外部融资管理_查询 Call(LSINPUT_外部融资管理_查询 input, int companyId = -1)
		{
			return CallService(input, companyId)[0];
		}
	}

}
