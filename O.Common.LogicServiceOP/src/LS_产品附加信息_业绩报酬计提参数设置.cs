/*
 * Configures the provision parameter setting service as function 1811008, with single-row input
 * and output and a 60 second timeout.
 */
using System.Runtime.CompilerServices;
using O.Common.T2.BaseService;
namespace O.Common.LogicServiceOP
{
	public class LS_产品附加信息_业绩报酬计提参数设置 : LogicServiceBase<LSINPUT_产品附加信息_业绩报酬计提参数设置, LSOUTPUT_产品附加信息_业绩报酬计提参数设置>
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LS_产品附加信息_业绩报酬计提参数设置()
		{
			this.Info.FunctionId = 1811008;
			this.Info.Name = "业绩报酬计提参数设置";
			this.Info.SubSystem = SubSystem.证投;
			this.Info.InputParamMode = ParamMode.单行;
			this.Info.OutputParamMode = ParamMode.单行;
			this.Info.TimeoutSeconds = 60;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_产品附加信息_业绩报酬计提参数设置 Call(LSINPUT_产品附加信息_业绩报酬计提参数设置 input, int companyId = -1)
		{
			// Only the first result element is returned, so a reply with several elements loses
			// the rest.
			return this.CallService(input, companyId)[0];
		}
	}
}
