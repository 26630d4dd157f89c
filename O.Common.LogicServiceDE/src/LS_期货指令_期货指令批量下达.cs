/*
 * Service client for function 1401217 with V1 input and output and a 60-second timeout. Call hides
 * the base Call and returns only the first element that CallService yields.
 */
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
	public class LS_期货指令_期货指令批量下达: LogicServiceBase<LSINPUT_期货指令_期货指令批量下达, LSOUTPUT_期货指令_期货指令批量下达>
	{
		public LS_期货指令_期货指令批量下达()
		{
			Info.FunctionId = 1401217;
			Info.Name = "期货指令_期货指令批量下达";
			Info.SubSystem = SubSystem.CENTER_SE;
			Info.InputParamMode = ParamMode.V1;
			Info.OutputParamMode = ParamMode.V1;
			Info.TimeoutSeconds = 60;
		}

		public new LSOUTPUT_期货指令_期货指令批量下达 Call(LSINPUT_期货指令_期货指令批量下达 input, int companyId = -1)
		{
			return CallService(input, companyId)[0];
		}

	} // end of class
} // end of namespace
