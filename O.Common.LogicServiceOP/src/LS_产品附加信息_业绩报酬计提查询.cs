/*
 * Configures the provision query as function 1811010. Its input mode is 无, which fits Call passing
 * null as the input.
 */
using System.Runtime.CompilerServices;
using O.Common.T2.BaseService;
namespace O.Common.LogicServiceOP
{
	public class LS_产品附加信息_业绩报酬计提查询 : LogicServiceBase<LSINPUT_产品附加信息_业绩报酬计提查询, LSOUTPUT_产品附加信息_业绩报酬计提查询>
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LS_产品附加信息_业绩报酬计提查询()
		{
			this.Info.FunctionId = 1811010;
			this.Info.Name = "业绩报酬计提查询";
			this.Info.SubSystem = SubSystem.证投;
			this.Info.InputParamMode = ParamMode.无;
			this.Info.OutputParamMode = ParamMode.单行;
			this.Info.TimeoutSeconds = 60;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_产品附加信息_业绩报酬计提查询 Call(int companyId = -1)
		{
			// The input is null because the mode is 无, and only element 0 of the result is
			// returned.
			return this.CallService(null, companyId)[0];
		}
	}
}
