/*
 * Configures the 产品附加信息_修改 service as function 1811002, with single-row input and output and a 60
 * second timeout.
 */
using System.Runtime.CompilerServices;
using O.Common.T2.BaseService;
namespace O.Common.LogicServiceOP
{
	public class LS_产品附加信息_修改 : LogicServiceBase<LSINPUT_产品附加信息_修改, LSOUTPUT_产品附加信息_修改>
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LS_产品附加信息_修改()
		{
			this.Info.FunctionId = 1811002;
			this.Info.Name = "产品附加信息_修改";
			this.Info.SubSystem = SubSystem.证投;
			this.Info.InputParamMode = ParamMode.单行;
			this.Info.OutputParamMode = ParamMode.单行;
			this.Info.TimeoutSeconds = 60;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_产品附加信息_修改 Call(LSINPUT_产品附加信息_修改 input, int companyId = -1)
		{
			// Returns element 0 of the CallService result, and the default companyId of -1 is
			// forwarded as is.
			return this.CallService(input, companyId)[0];
		}
	}
}
