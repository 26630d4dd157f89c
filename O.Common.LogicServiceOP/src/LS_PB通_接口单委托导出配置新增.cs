/*
 * Binds the add input to its output type under function 1830335. The call uses single-row modes
 * and a 60-second timeout.
 */
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
	public class LS_PB通_接口单委托导出配置新增 : LogicServiceBase<LSINPUT_PB通_接口单委托导出配置新增, LSOUTPUT_PB通_接口单委托导出配置新增>
	{
		public LS_PB通_接口单委托导出配置新增()
		{
			Info.FunctionId = 1830335;
			Info.Name = "接口单委托导出配置新增";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}

		/// <summary>
		/// Returns the first element of CallService's result, and companyId is forwarded unchanged.
		/// </summary>
		public LSOUTPUT_PB通_接口单委托导出配置新增 Call(LSINPUT_PB通_接口单委托导出配置新增 input, int companyId = -1)
		{
			return CallService(input, companyId)[0];
		}
	}
}
