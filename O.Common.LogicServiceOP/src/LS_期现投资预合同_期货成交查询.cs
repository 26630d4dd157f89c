/*
 * Binds function 1831205 to its input and output parameter types through LogicServiceBase. The
 * constructor fills Info with the id, name, subsystem, single-row modes and a 60-second timeout,
 * and Call forwards to CallService.
 */
using HSUC.TemplateCaller;
using O.Common.T2BizObj;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// 功能号：1831205
	/// 功能描述：期现投资预合同_期货成交查询
	/// </summary>	
	public class LS_期现投资预合同_期货成交查询:LogicServiceBase<LSINPUT_期现投资预合同_期货成交查询,LSOUTPUT_期现投资预合同_期货成交查询>
	{		
		/// <summary>
		/// LS_期现投资预合同_期货成交查询
		/// </summary>
		public LS_期现投资预合同_期货成交查询()
		{
			Info.FunctionId = 1831205;
			Info.Name = "期现投资预合同_期货成交查询";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}

		/// <summary>
		/// CallService
		/// </summary>
		/// <param name="input">输入参数</param>
		/// <param name="companyId">分公司代码,默认为-1代表主柜可以根据情况自动查找</param>
		/// <returns></returns>
		public LSOUTPUT_期现投资预合同_期货成交查询 Call(LSINPUT_期现投资预合同_期货成交查询 input, int companyId=-1)
		{
			// Only the first result of CallService is returned, and any further results are
			// discarded.
			return CallService(input, companyId)[0];
		}
		
	}	
}
