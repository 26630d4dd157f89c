/*
 * Binds the modify input and output types to service function 1830336. The call uses single-row
 * input and output and a 60-second timeout.
 */
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
	public class LS_PB通_接口单委托导出配置修改 : LogicServiceBase<LSINPUT_PB通_接口单委托导出配置修改, LSOUTPUT_PB通_接口单委托导出配置修改>
	{
		public LS_PB通_接口单委托导出配置修改()
		{
			Info.FunctionId = 1830336;
			Info.Name = "接口单委托导出配置修改";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}

		/// <summary>
		/// Returns only the first element that CallService produces.
		/// </summary>
		public LSOUTPUT_PB通_接口单委托导出配置修改 Call(LSINPUT_PB通_接口单委托导出配置修改 input, int companyId = -1)
		{
			return CallService(input, companyId)[0];
		}
	}
}
