/*
 * Service client for function 1401220 on SubSystem.CENTER_SE. Call returns the first result of
 * CallService and throws if that result list comes back empty.
 */
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
	public class LS_期货指令_期货指令风控试算: LogicServiceBase<LSINPUT_期货指令_期货指令风控试算, LSOUTPUT_期货指令_期货指令风控试算>
	{
		public LS_期货指令_期货指令风控试算()
		{
			Info.FunctionId = 1401220;
			Info.Name = "期货指令_期货指令风控试算";
			Info.SubSystem = SubSystem.CENTER_SE;
			Info.InputParamMode = ParamMode.V1;
			Info.OutputParamMode = ParamMode.V1;
			Info.TimeoutSeconds = 60;
		}

		public new LSOUTPUT_期货指令_期货指令风控试算 Call(LSINPUT_期货指令_期货指令风控试算 input, int companyId = -1)
		{
			return CallService(input, companyId)[0];
		}

	} // end of class
} // end of namespace
