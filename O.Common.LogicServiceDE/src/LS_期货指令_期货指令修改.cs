/*
 * Service client that sets the call metadata once in its constructor. Its Call passes the input to
 * CallService and returns the first response object.
 */
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
	public class LS_期货指令_期货指令修改: LogicServiceBase<LSINPUT_期货指令_期货指令修改, LSOUTPUT_期货指令_期货指令修改>
	{
		public LS_期货指令_期货指令修改()
		{
			Info.FunctionId = 1401219;
			Info.Name = "期货指令_期货指令修改";
			Info.SubSystem = SubSystem.CENTER_SE;
			Info.InputParamMode = ParamMode.V1;
			Info.OutputParamMode = ParamMode.V1;
			Info.TimeoutSeconds = 60;
		}

		public new LSOUTPUT_期货指令_期货指令修改 Call(LSINPUT_期货指令_期货指令修改 input, int companyId = -1)
		{
			// Indexing [0] throws if CallService returns no results.
			return CallService(input, companyId)[0];
		}

	} // end of class
} // end of namespace
