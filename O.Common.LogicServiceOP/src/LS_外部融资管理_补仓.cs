/**********************************
 * 子系统:证投
 * 功能号:1831403
 * 功能名:外部融资管理_补仓
***********************************/
namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// 外部融资管理_补仓接口
	/// </summary>
	public class LS_外部融资管理_补仓:LogicServiceBase<LSINPUT_外部融资管理_补仓,LSOUTPUT_外部融资管理_补仓>
	{
		public LS_外部融资管理_补仓()
		{
			// Sets function 1831403, single-row input and output, and a 60-second timeout for the
			// margin call.
			Info.FunctionId = 1831403;
		    Info.Name = ParamStrings.Fields.f31640;
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}
		
		public LSOUTPUT_外部融资管理_补仓 Call(LSINPUT_外部融资管理_补仓 input, int companyId = -1)
		{
			// Returns only the first element of what CallService gives back. companyId is -1
			// unless the caller passes one.
			return CallService(input, companyId)[0];
		}
	}
}
