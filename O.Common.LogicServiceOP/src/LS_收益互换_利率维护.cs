/*
 * Wraps remote function 1831807 with single-row input and output and a 60-second timeout. Call
 * returns the first output object that CallService produces for the given companyId.
 */
using HSUCF.Communication;
namespace O.Common.LogicServiceOP
{
	/// <summary>
	///logic_service_proxy.xml
	///</summary>
	public class LS_收益互换_利率维护 : LogicServiceBase<LSINPUT_收益互换_利率维护, LSOUTPUT_收益互换_利率维护>
	{
		public LS_收益互换_利率维护()
		{
			Info.FunctionId =  1831807;
			Info.Name = "收益互换_利率维护";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}
		public LSOUTPUT_收益互换_利率维护 Call(	LSINPUT_收益互换_利率维护 input, int companyId = -1)
		{
			return CallService(input, companyId)[0];
		}

	}


}
