/*
 * Binds the futures fund query to function 1401235, with single-row input and output and a
 * 60-second timeout.
 */
using System;
namespace O.Common.LogicServiceDE
{
	///<summary>
	///期货资金查询
	///</summary>
	public class LS_期货指令_期货资金查询 : O.Common.LogicService.LogicServiceBase<LSINPUT_期货指令_期货资金查询, LSOUTPUT_期货指令_期货资金查询>
	{
		public LS_期货指令_期货资金查询()
		{
			Info.FunctionId = 1401235;
			Info.Name = "期货资金查询";
			Info.SubSystem = O.Common.LogicService.SubSystem.证券核心功能子系统;
			Info.InputParamMode = O.Common.LogicService.ParamMode.Single;
			Info.OutputParamMode = O.Common.LogicService.ParamMode.Single;
			Info.TimeoutSeconds = 60;
		}

		public LSOUTPUT_期货指令_期货资金查询 Call(LSINPUT_期货指令_期货资金查询 input, int companyId = -1)
		{
			// Returns only the first result element. companyId is passed through, or -1 when
			// omitted.
			return CallService(input, companyId)[0];
		}
	}
}
