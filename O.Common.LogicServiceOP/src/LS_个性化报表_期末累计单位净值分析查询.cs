/*
 * Binds the end-of-term net value query to function 1860917, with single-row input and output and
 * a 60 second timeout.
 */
using System.Runtime.CompilerServices;
using O.Common.T2.BaseService;
namespace O.Common.LogicServiceOP
{
	public class LS_个性化报表_期末累计单位净值分析查询 : LogicServiceBase<LSINPUT_个性化报表_期末累计单位净值分析查询, LSOUTPUT_个性化报表_期末累计单位净值分析查询>
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LS_个性化报表_期末累计单位净值分析查询()
		{
			this.Info.FunctionId = 1860917;
			this.Info.Name = "个性化报表_期末累计单位净值分析查询";
			this.Info.SubSystem = SubSystem.证投;
			this.Info.InputParamMode = ParamMode.单行;
			this.Info.OutputParamMode = ParamMode.单行;
			this.Info.TimeoutSeconds = 60;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_个性化报表_期末累计单位净值分析查询 Call(LSINPUT_个性化报表_期末累计单位净值分析查询 input, int companyId = -1)
		{
			// Only element 0 of the CallService result is returned, and any further elements are
			// dropped. A companyId of -1 is forwarded when the caller gives none.
			return this.CallService(input, companyId)[0];
		}
	}
}
