/*
 * Binds the trigger input and output types to one remote function. The constructor sets Info with
 * its id, name, subsystem, parameter modes and a 60-second timeout, and Call forwards a filled
 * input through the base class's CallService.
 */
namespace O.Common.LogicServiceDE
{
	using System.Runtime.CompilerServices;
	using O.Common.LogicService;
	using O.Common.T2;

	public class LS_期货交易_期货埋单方案手工触发 : LogicServiceBase<LSINPUT_期货交易_期货埋单方案手工触发, LSOUTPUT_期货交易_期货埋单方案手工触发>
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LS_期货交易_期货埋单方案手工触发()
		{
			Info.FunctionId = 1401322;
			Info.Name = "期货交易_期货埋单方案手工触发";
			Info.SubSystem = SubSystem.TF;
			Info.InputParamMode = ParamMode.ENTERPRISE;
			Info.OutputParamMode = ParamMode.ENTERPRISE;
			Info.TimeoutSeconds = 60;
		}

		/// <summary>
		/// companyId defaults to -1 and is passed through as is. Call returns only element 0 of the
		/// result, so any later elements are discarded.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_期货交易_期货埋单方案手工触发 Call(LSINPUT_期货交易_期货埋单方案手工触发 input, int companyId = -1)
		{
			return CallService(input, companyId)[0];
		}
	}
}
