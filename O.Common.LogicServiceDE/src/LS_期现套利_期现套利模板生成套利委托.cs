/*
 * Binds the generate-arbitrage-entrust request and reply types to logic function 1403023 in the
 * 期现套利 subsystem. Call forwards the input and company id to the base class's CallService and
 * returns its list of reply objects.
 */
namespace O.Common.LogicServiceDE
{
	using System.Collections.Generic;
	
	using O.Common.LogicService;
	using O.Common.LogicService.SubSysMgr;
	using O.Common.T2;
	
	// <summary>
	// 调用逻辑 期现套利_期现套利模板生成套利委托(1403023)
	// </summary>
	public class LS_期现套利_期现套利模板生成套利委托 : LogicServiceBase<LSINPUT_期现套利_期现套利模板生成套利委托, LSOUTPUT_期现套利_期现套利模板生成套利委托>
	{
		#region Public Methods
		
		/// <summary>
		/// companyId defaults to -1 and is passed to CallService unchanged.
		/// </summary>
		public List<LSOUTPUT_期现套利_期现套利模板生成套利委托> Call(LSINPUT_期现套利_期现套利模板生成套利委托 input, int companyId = -1)
		{
			return CallService(input, companyId);
		}
		
		#endregion
		
		#region Constructor
		
		public LS_期现套利_期现套利模板生成套利委托()
		{
			// Sets the function number that this class sends its request under.
			Info.FunctionId = 1403023;
			Info.Name = "期现套利_期现套利模板生成套利委托";
			Info.SubSystem = SubSystem.期现套利;
			// Both directions use the dynamic modes; the timeout is set to 60 seconds.
			Info.InputParamMode = ParamMode.动态Request;
			Info.OutputParamMode = ParamMode.动态Response;
			Info.TimeoutSeconds = 60;
		}
		
		#endregion
	}
}
