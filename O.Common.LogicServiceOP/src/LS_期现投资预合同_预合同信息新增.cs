/*
 * Binds function 1831201 to its input and output types through LogicServiceBase. The constructor
 * records the function id, name, subsystem, single-row parameter modes and a 60-second timeout in
 * Info, and Call passes the input to CallService.
 */
using HSUC.TemplateCaller;
using O.Common.T2BizObj;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// 功能号：1831201
	/// 功能描述：期现投资预合同_预合同信息新增
	/// </summary>	
	public class LS_期现投资预合同_预合同信息新增:LogicServiceBase<LSINPUT_期现投资预合同_预合同信息新增,LSOUTPUT_期现投资预合同_预合同信息新增>
	{		
		/// <summary>
		/// LS_期现投资预合同_预合同信息新增
		/// </summary>
		public LS_期现投资预合同_预合同信息新增()
		{
			Info.FunctionId = 1831201;
			Info.Name = "期现投资预合同_预合同信息新增";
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
		public LSOUTPUT_期现投资预合同_预合同信息新增 Call(LSINPUT_期现投资预合同_预合同信息新增 input, int companyId=-1)
		{
			// Only the first result is returned to the caller, and any further results are
			// ignored.
			return CallService(input, companyId)[0];
		}
		
	}	
}
