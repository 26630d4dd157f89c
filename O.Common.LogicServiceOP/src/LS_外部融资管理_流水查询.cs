/**********************************
 * 子系统:证投
 * 功能号:1831405
 * 功能名:外部融资管理_流水查询
***********************************/
namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// 外部融资管理_流水查询接口
	/// </summary>
	public class LS_外部融资管理_流水查询:LogicServiceBase<LSINPUT_外部融资管理_流水查询,LSOUTPUT_外部融资管理_流水查询>
	{
		public LS_外部融资管理_流水查询()
		{
			// Registers the service with the base class as function 1831405, with single-row input
			// and output and a 60-second timeout.
			Info.FunctionId = 1831405;
		    Info.Name = ParamStrings.Fields.f31542;
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}
		
		public LSOUTPUT_外部融资管理_流水查询 Call(LSINPUT_外部融资管理_流水查询 input, int companyId = -1)
		{
			// Only the first element of the CallService result is returned. companyId is passed
			// through as given, or -1 by default.
			return CallService(input, companyId)[0];
		}
	}
}
