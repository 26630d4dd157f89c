/*
 * Binds the basket template delete request and reply types to logic function 1403002 in the 期现套利
 * subsystem. Call forwards the input and company id to CallService and returns its list of reply
 * objects.
 */
namespace O.Common.LogicServiceDE
{
	using System.Collections.Generic;
	
	using O.Common.LogicService;
	using O.Common.LogicService.SubSysMgr;
	using O.Common.T2;
	
	// <summary>
	// 调用逻辑 期现套利_篮子模板删除(1403002)
	// </summary>
	public class LS_期现套利_篮子模板删除 : LogicServiceBase<LSINPUT_期现套利_篮子模板删除, LSOUTPUT_期现套利_篮子模板删除>
	{
		#region Public Methods
		
		/// <summary>
		/// companyId defaults to -1 and is passed to CallService unchanged.
		/// </summary>
		public List<LSOUTPUT_期现套利_篮子模板删除> Call(LSINPUT_期现套利_篮子模板删除 input, int companyId = -1)
		{
			return CallService(input, companyId);
		}
		
		#endregion
		
		#region Constructor
		
		public LS_期现套利_篮子模板删除()
		{
			// Function number for this call.
			Info.FunctionId = 1403002;
			Info.Name = "期现套利_篮子模板删除";
			Info.SubSystem = SubSystem.期现套利;
			// Dynamic request and response modes, with a 60 second timeout.
			Info.InputParamMode = ParamMode.动态Request;
			Info.OutputParamMode = ParamMode.动态Response;
			Info.TimeoutSeconds = 60;
		}
		
		#endregion
	}
}
