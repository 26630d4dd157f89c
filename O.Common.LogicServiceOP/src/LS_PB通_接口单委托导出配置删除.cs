/*
 * Binds the delete input and output types to function 1830337. The call uses single-row modes and
 * a 60-second timeout.
 */
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
	public class LS_PB通_接口单委托导出配置删除 : LogicServiceBase<LSINPUT_PB通_接口单委托导出配置删除, LSOUTPUT_PB通_接口单委托导出配置删除>
	{
		public LS_PB通_接口单委托导出配置删除()
		{
			Info.FunctionId = 1830337;
			Info.Name = "接口单委托导出配置删除";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}

		/// <summary>
		/// companyId defaults to -1 and is passed straight to CallService. Only the first result is
		/// returned.
		/// </summary>
		public LSOUTPUT_PB通_接口单委托导出配置删除 Call(LSINPUT_PB通_接口单委托导出配置删除 input, int companyId = -1)
		{
			return CallService(input, companyId)[0];
		}
	}
}
