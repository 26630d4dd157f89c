using System;
using O.Common.LogicService;
namespace O.Common.LogicServiceDE
{
	///_测项 <summary>
	///_测项 期货交易所_单笔期货委托传包
	///_测项 </summary>
	public class LS_期货交易所_单笔期货委托传包: LogicServiceBase<LSINPUT_期货交易所_单笔期货委托传包, LSOUTPUT_期货交易所_单笔期货委托传包>
	{
		public LS_期货交易所_单笔期货委托传包()
		{
			// Function id 1401346 sends a single futures order. The single-row modes fit the [0]
			// in Call.
			Info.FunctionId = 1401346;
			Info.Name = "期货交易所_单笔期货委托传包";
			Info.SubSystem = SubSystem.期货交易;
			Info.InputParamMode = ParamMode.单笔;
			Info.OutputParamMode = ParamMode.单笔;
			Info.TimeoutSeconds = 60;
		}
		///_测项 <summary>
		///_测项 Call the LS_期货交易所_单笔期货委托传包 service.
		///_测项 </summary>
		///_测项 <param name="input">The input parameters.</param>
		///_测项 <param name="companyId">Company identity.</param>
		///_测项 <returns>The output parameters object.</returns>	
		public LSOUTPUT_期货交易所_单笔期货委托传包 Call(LSINPUT_期货交易所_单笔期货委托传包 input, Int32 companyId = -1)
		{
			// Returns only the first row and throws if the reply has none.
			return CallService(input, companyId)[0];
		}
	}
}
