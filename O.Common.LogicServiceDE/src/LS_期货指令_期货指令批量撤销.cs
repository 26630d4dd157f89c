/*
 * Service client for function 1401218. The constructor fills Info, and Call forwards the input and
 * companyId, which defaults to -1, to CallService and returns element [0].
 */
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
	public class LS_期货指令_期货指令批量撤销: LogicServiceBase<LSINPUT_期货指令_期货指令批量撤销, LSOUTPUT_期货指令_期货指令批量撤销>
	{
		public LS_期货指令_期货指令批量撤销()
		{
			Info.FunctionId = 1401218;
			Info.Name = "期货指令_期货指令批量撤销";
			Info.SubSystem = SubSystem.CENTER_SE;
			Info.InputParamMode = ParamMode.V1;
			Info.OutputParamMode = ParamMode.V1;
			Info.TimeoutSeconds = 60;
		}

		public new LSOUTPUT_期货指令_期货指令批量撤销 Call(LSINPUT_期货指令_期货指令批量撤销 input, int companyId = -1)
		{
			return CallService(input, companyId)[0];
		}

	} // end of class
} // end of namespace
