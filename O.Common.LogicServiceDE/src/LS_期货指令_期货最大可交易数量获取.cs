/*
 * Service client for function 1401216. Unlike the single-result clients, its Call returns the
 * whole list from CallService, so callers must handle zero or many response objects.
 */
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
	public class LS_期货指令_期货最大可交易数量获取: LogicServiceBase<LSINPUT_期货指令_期货最大可交易数量获取, LSOUTPUT_期货指令_期货最大可交易数量获取>
	{
		public LS_期货指令_期货最大可交易数量获取()
		{
			Info.FunctionId = 1401216;
			Info.Name = "期货指令_期货最大可交易数量获取";
			Info.SubSystem = SubSystem.CENTER_SE;
			Info.InputParamMode = ParamMode.V1;
			// V2 output goes with a Call that returns the full list rather than one element.
			Info.OutputParamMode = ParamMode.V2;
			Info.TimeoutSeconds = 60;
		}

		public new System.Collections.Generic.List<LSOUTPUT_期货指令_期货最大可交易数量获取> Call(LSINPUT_期货指令_期货最大可交易数量获取 input, int companyId = -1)
		{
			return CallService(input, companyId);
		}

	} // end of class
} // end of namespace
