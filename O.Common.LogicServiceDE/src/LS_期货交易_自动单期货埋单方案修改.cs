using System;
using O.Common.LogicService;
namespace O.Common.LogicServiceDE
{
	///_测项 <summary>
	///_测项 期货交易_自动单期货埋单方案修改
	///_测项 </summary>
	public class LS_期货交易_自动单期货埋单方案修改: LogicServiceBase<LSINPUT_期货交易_自动单期货埋单方案修改, LSOUTPUT_期货交易_自动单期货埋单方案修改>
	{
		/// <summary>
		/// Function id 1401330 selects the automatic-order scheme update. Single-row modes match
		/// the [0] in Call.
		/// </summary>
		public LS_期货交易_自动单期货埋单方案修改()
		{
			Info.FunctionId = 1401330;
			Info.Name = "期货交易_自动单期货埋单方案修改";
			Info.SubSystem = SubSystem.期货交易;
			Info.InputParamMode = ParamMode.单笔;
			Info.OutputParamMode = ParamMode.单笔;
			Info.TimeoutSeconds = 60;
		}
		///_测项 <summary>
		///_测项 Call the LS_期货交易_自动单期货埋单方案修改 service.
		///_测项 </summary>
		///_测项 <param name="input">The input parameters.</param>
		///_测项 <param name="companyId">Company identity.</param>
		///_测项 <returns>The output parameters object.</returns>	
		public LSOUTPUT_期货交易_自动单期货埋单方案修改 Call(LSINPUT_期货交易_自动单期货埋单方案修改 input, Int32 companyId = -1)
		{
			// Returns only the first row and throws if none come back. A companyId of -1 is passed
			// through unchanged.
			return CallService(input, companyId)[0];
		}
	}
}
