/*
 * Binds the manual-scheme input and output types to one remote function. The constructor fills in
 * Info with its id, name, subsystem, parameter modes and a 60-second timeout, and Call sends a
 * filled input through the base class's CallService.
 */
namespace O.Common.LogicServiceDE
{
	using System.Runtime.CompilerServices;
	using O.Common.LogicService;
	using O.Common.T2;

	public class LS_期货交易_期货埋单方案手工单新建 : LogicServiceBase<LSINPUT_期货交易_期货埋单方案手工单新建, LSOUTPUT_期货交易_期货埋单方案手工单新建>
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LS_期货交易_期货埋单方案手工单新建()
		{
			Info.FunctionId = 1401315;
			Info.Name = "期货交易_期货埋单方案手工单新建";
			Info.SubSystem = SubSystem.TF;
			Info.InputParamMode = ParamMode.ENTERPRISE;
			Info.OutputParamMode = ParamMode.ENTERPRISE;
			Info.TimeoutSeconds = 60;
		}

		/// <summary>
		/// companyId defaults to -1 and is passed through unchanged. Only the first element of
		/// CallService's result is returned, and any further elements are dropped.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_期货交易_期货埋单方案手工单新建 Call(LSINPUT_期货交易_期货埋单方案手工单新建 input, int companyId = -1)
		{
			return CallService(input, companyId)[0];
		}
	}
}
