/*
 * Binds the basket template update request and reply types to logic function 1403003 in the 期现套利
 * subsystem. Call hands the input and company id to CallService and returns the list of replies it
 * yields.
 */
namespace O.Common.LogicServiceDE
{
	using System.Collections.Generic;
	
	using O.Common.LogicService;
	using O.Common.LogicService.SubSysMgr;
	using O.Common.T2;
	
	// <summary>
	// 调用逻辑 期现套利_篮子模板修改(1403003)
	// </summary>
	public class LS_期现套利_篮子模板修改 : LogicServiceBase<LSINPUT_期现套利_篮子模板修改, LSOUTPUT_期现套利_篮子模板修改>
	{
		#region Public Methods
		
		/// <summary>
		/// The default companyId of -1 is forwarded unchanged to CallService.
		/// </summary>
		public List<LSOUTPUT_期现套利_篮子模板修改> Call(LSINPUT_期现套利_篮子模板修改 input, int companyId = -1)
		{
			return CallService(input, companyId);
		}
		
		#endregion
		
		#region Constructor
		
		public LS_期现套利_篮子模板修改()
		{
			// Function number for this call.
			Info.FunctionId = 1403003;
			Info.Name = "期现套利_篮子模板修改";
			Info.SubSystem = SubSystem.期现套利;
			// Dynamic request and response modes, with a 60 second timeout.
			Info.InputParamMode = ParamMode.动态Request;
			Info.OutputParamMode = ParamMode.动态Response;
			Info.TimeoutSeconds = 60;
		}
		
		#endregion
	}
}
