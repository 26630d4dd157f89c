using System;
using O.Common.LogicService;
namespace O.Common.LogicServiceDE
{
	///_测项 <summary>
	///_测项 期货投资建议_单笔委托投资建议
	///_测项 </summary>
	public class LS_期货投资建议_单笔委托投资建议: LogicServiceBase<LSINPUT_期货投资建议_单笔委托投资建议, LSOUTPUT_期货投资建议_单笔委托投资建议>
	{
		public LS_期货投资建议_单笔委托投资建议()
		{
			// Function id 1401417 submits an order as an investment advice, even though its
			// subsystem is set to futures trading. The single-row modes match the [0] in Call.
			Info.FunctionId = 1401417;
			Info.Name = "期货投资建议_单笔委托投资建议";
			Info.SubSystem = SubSystem.期货交易;
			Info.InputParamMode = ParamMode.单笔;
			Info.OutputParamMode = ParamMode.单笔;
			Info.TimeoutSeconds = 60;
		}
		///_测项 <summary>
		///_测项 Call the LS_期货投资建议_单笔委托投资建议 service.
		///_测项 </summary>
		///_测项 <param name="input">The input parameters.</param>
		///_测项 <param name="companyId">Company identity.</param>
		///_测项 <returns>The output parameters object.</returns>	
		public LSOUTPUT_期货投资建议_单笔委托投资建议 Call(LSINPUT_期货投资建议_单笔委托投资建议 input, Int32 companyId = -1)
		{
			// Takes the first row only and throws on an empty reply.
			return CallService(input, companyId)[0];
		}
	}
}
