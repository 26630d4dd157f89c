/*
 * Binds the price-order scheme modification to function 1401435, with single-row input and output
 * and a 60-second timeout.
 */
using System;
namespace O.Common.LogicServiceDE
{
	///<summary>
	///期货策略投资建议_价格单期货埋单方案修改
	///</summary>
	public class LS_期货策略投资建议_价格单期货埋单方案修改 : O.Common.LogicService.LogicServiceBase<LSINPUT_期货策略投资建议_价格单期货埋单方案修改, LSOUTPUT_期货策略投资建议_价格单期货埋单方案修改>
	{
		public LS_期货策略投资建议_价格单期货埋单方案修改()
		{
			Info.FunctionId = 1401435;
			Info.Name = "期货策略投资建议_价格单期货埋单方案修改";
			Info.SubSystem = O.Common.LogicService.SubSystem.证券核心功能子系统;
			Info.InputParamMode = O.Common.LogicService.ParamMode.Single;
			Info.OutputParamMode = O.Common.LogicService.ParamMode.Single;
			Info.TimeoutSeconds = 60;
		}

		public LSOUTPUT_期货策略投资建议_价格单期货埋单方案修改 Call(LSINPUT_期货策略投资建议_价格单期货埋单方案修改 input, int companyId = -1)
		{
			// Only index 0 of the CallService result is returned. Omitting companyId sends -1.
			return CallService(input, companyId)[0];
		}
	}
}
