/*
 * Binds function id 1401318 to the LSINPUT_ and LSOUTPUT_期货交易_期货埋单方案本地套利单新建 types through
 * LogicServiceBase and exposes a typed Call. The constructor fills Info once, and Call forwards
 * the input and company id to base.CallService and returns the first reply.
 */
using O.Common.T2;
using O.Common.LogicService;
using HSUCF.Communication;
using System.Runtime.CompilerServices;

namespace O.Common.LogicServiceDE
{
	/// <summary>
	/// 期货交易_期货埋单方案本地套利单新建
	/// </summary>
	public class LS_期货交易_期货埋单方案本地套利单新建: LogicServiceBase<LSINPUT_期货交易_期货埋单方案本地套利单新建, LSOUTPUT_期货交易_期货埋单方案本地套利单新建>
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LS_期货交易_期货埋单方案本地套利单新建()
		{
			Info.FunctionId = 1401318;
			Info.Name = (""+(char)434+(char)72+(char)228+(char)212+(char)270+(char)239+(char)265+(char)527+(char)421+(char)95+(char)533+(char)549+(char)471+(char)327+(char)99+(char)511+(char)293+(char)153+(char)383+(char)495+(char)181+(char)112+(char)161+(char)308+(char)61+(char)29+(char)568+(char)520+(char)557+(char)419+(char)116+(char)507+(char)4+(char)87+(char)321).ol99ukmDA((short)14124);
			// SubSystem and both ParamMode values are set by casting integers to those enums.
			Info.SubSystem = (O.Common.LogicService.SubSystem)3319;
			Info.InputParamMode = (O.Common.LogicService.ParamMode)1;
			Info.OutputParamMode = (O.Common.LogicService.ParamMode)1;
			// Each call through this service is given a 60-second timeout.
			Info.TimeoutSeconds = 60;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_期货交易_期货埋单方案本地套利单新建 Call(LSINPUT_期货交易_期货埋单方案本地套利单新建 input, int companyId = -1)
		{
			// Only element 0 of the result is returned, and any further elements are dropped.
			// companyId is passed through unchanged and is -1 when the caller gives none.
			return base.CallService(input, companyId)[0];
		}
	}
}
