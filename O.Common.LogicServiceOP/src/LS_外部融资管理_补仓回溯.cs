/**********************************
 * 子系统:证投
 * 功能号:1831406
 * 功能名:外部融资管理_补仓回溯
***********************************/
namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// 外部融资管理_补仓回溯接口
	/// </summary>
	public class LS_外部融资管理_补仓回溯:LogicServiceBase<LSINPUT_外部融资管理_补仓回溯,LSOUTPUT_外部融资管理_补仓回溯>
	{
		public LS_外部融资管理_补仓回溯()
		{
			// Sets function 1831406, single-row input and output, and a 60-second timeout for the
			// backtrack call.
			Info.FunctionId = 1831406;
		    Info.Name = ParamStrings.Fields.f31696;
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}
		
		public LSOUTPUT_外部融资管理_补仓回溯 Call(LSINPUT_外部融资管理_补仓回溯 input, int companyId = -1)
		{
			// Hands input and companyId to CallService and returns its first element only.
			// companyId falls back to -1.
			return CallService(input, companyId)[0];
		}
	}
}
