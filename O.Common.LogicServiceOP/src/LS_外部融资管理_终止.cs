/**********************************
 * 子系统:证投
 * 功能号:1831404
 * 功能名:外部融资管理_终止
***********************************/
namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// 外部融资管理_终止接口
	/// </summary>
	public class LS_外部融资管理_终止:LogicServiceBase<LSINPUT_外部融资管理_终止,LSOUTPUT_外部融资管理_终止>
	{
		public LS_外部融资管理_终止()
		{
			// Sets function 1831404, single-row input and output, and a 60-second timeout for the
			// termination call.
			Info.FunctionId = 1831404;
		    Info.Name = ParamStrings.Fields.f31612;
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}
		
		public LSOUTPUT_外部融资管理_终止 Call(LSINPUT_外部融资管理_终止 input, int companyId = -1)
		{
			// Passes input and companyId to CallService and returns just its first element.
			// companyId defaults to -1.
			return CallService(input, companyId)[0];
		}
	}
}
