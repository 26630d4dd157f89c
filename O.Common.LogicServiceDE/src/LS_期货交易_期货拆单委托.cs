/*
 * Binds the futures split-order entrust input and output types to the logic service base and fills
 * Info with the call's metadata in the constructor.
 */
using System;
using System.Runtime.CompilerServices;
using O.Common.LogicService;
namespace O.Common.LogicServiceDE
{
	/// <summary>
	///期货交易_期货拆单委托
	/// </summary>
	public class LS_期货交易_期货拆单委托 : LogicServiceBase<LSINPUT_期货交易_期货拆单委托, LSOUTPUT_期货交易_期货拆单委托>
	{

		/// <param name="input">输入参数</param>
		/// <param name="companyId">要调用的交易公司ID</param>
		/// <returns>输出参数</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_期货交易_期货拆单委托 Call(LSINPUT_期货交易_期货拆单委托 input, int companyId = -1)
		{
			// Returns only the first output from CallService; companyId passes through unchanged,
			// with -1 as the default.
			return CallService(input, companyId)[0];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LS_期货交易_期货拆单委托()
		{
			Info.FunctionId = 1401308;
			Info.Name = "期货交易_期货拆单委托";
			Info.SubSystem = SubSystem.IntegrateTrading;
			Info.InputParamMode = ParamMode.Object;
			Info.OutputParamMode = ParamMode.Object;
			// Timeout for the call, in seconds.
			Info.TimeoutSeconds = 60;
		}
	}
}
