/*
 * Configures the provision-accrual service as function 1811009, with single-row input and output
 * and a 60 second timeout.
 */
using System.Runtime.CompilerServices;
using O.Common.T2.BaseService;
namespace O.Common.LogicServiceOP
{
	public class LS_产品附加信息_业绩报酬计提 : LogicServiceBase<LSINPUT_产品附加信息_业绩报酬计提, LSOUTPUT_产品附加信息_业绩报酬计提>
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LS_产品附加信息_业绩报酬计提()
		{
			this.Info.FunctionId = 1811009;
			this.Info.Name = "业绩报酬计提";
			this.Info.SubSystem = SubSystem.证投;
			this.Info.InputParamMode = ParamMode.单行;
			this.Info.OutputParamMode = ParamMode.单行;
			this.Info.TimeoutSeconds = 60;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_产品附加信息_业绩报酬计提 Call(LSINPUT_产品附加信息_业绩报酬计提 input, int companyId = -1)
		{
			// Returns only element 0 of the CallService result. companyId defaults to -1 and is
			// passed on unchanged.
			return this.CallService(input, companyId)[0];
		}
	}
}
