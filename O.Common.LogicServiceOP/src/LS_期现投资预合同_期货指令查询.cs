/*
 * Binds function 1831204 to its input and output types through LogicServiceBase. The constructor
 * fills Info with the function id, name, subsystem, single-row input and output modes and a
 * 60-second timeout, and Call delegates to CallService.
 */
using HSUC.TemplateCaller;
using O.Common.T2BizObj;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// 功能号：1831204
	/// 功能描述：期现投资预合同_期货指令查询
	/// </summary>	
	public class LS_期现投资预合同_期货指令查询:LogicServiceBase<LSINPUT_期现投资预合同_期货指令查询,LSOUTPUT_期现投资预合同_期货指令查询>
	{		
		/// <summary>
		/// LS_期现投资预合同_期货指令查询
		/// </summary>
		public LS_期现投资预合同_期货指令查询()
		{
			Info.FunctionId = 1831204;
			Info.Name = "期现投资预合同_期货指令查询";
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
		public LSOUTPUT_期现投资预合同_期货指令查询 Call(LSINPUT_期现投资预合同_期货指令查询 input, int companyId=-1)
		{
			// Call returns element 0 of the CallService result and drops any other results.
			return CallService(input, companyId)[0];
		}
		
	}	
}
