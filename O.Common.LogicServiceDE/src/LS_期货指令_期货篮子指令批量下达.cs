/*
 * Binds the basket batch issue to function 1401237, with single-row input and output and a
 * 60-second timeout. Call forwards one input to CallService.
 */
using System;
namespace O.Common.LogicServiceDE
{
	///<summary>
	///期货篮子指令批量下达
	///</summary>
	public class LS_期货指令_期货篮子指令批量下达 : O.Common.LogicService.LogicServiceBase<LSINPUT_期货指令_期货篮子指令批量下达, LSOUTPUT_期货指令_期货篮子指令批量下达>
	{
		public LS_期货指令_期货篮子指令批量下达()
		{
			Info.FunctionId = 1401237;
			Info.Name = "期货篮子指令批量下达";
			Info.SubSystem = O.Common.LogicService.SubSystem.证券核心功能子系统;
			Info.InputParamMode = O.Common.LogicService.ParamMode.Single;
			Info.OutputParamMode = O.Common.LogicService.ParamMode.Single;
			Info.TimeoutSeconds = 60;
		}

		public LSOUTPUT_期货指令_期货篮子指令批量下达 Call(LSINPUT_期货指令_期货篮子指令批量下达 input, int companyId = -1)
		{
			// Returns the first result row. companyId defaults to -1 and is passed through
			// unchanged.
			return CallService(input, companyId)[0];
		}
	}
}
