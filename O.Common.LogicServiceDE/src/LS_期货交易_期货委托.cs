/*
 * Binds the futures entrust input and output types to the logic service base and sets the call's
 * Info metadata in the constructor.
 */
using System;
using System.Runtime.CompilerServices;
using O.Common.LogicService;
namespace O.Common.LogicServiceDE
{
	/// <summary>
	///期货交易_期货委托
	/// </summary>
	public class LS_期货交易_期货委托 : LogicServiceBase<LSINPUT_期货交易_期货委托, LSOUTPUT_期货交易_期货委托>
	{

		/// <param name="input">输入参数</param>
		/// <param name="companyId">要调用的交易公司ID</param>
		/// <returns>输出参数</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_期货交易_期货委托 Call(LSINPUT_期货交易_期货委托 input, int companyId = -1)
		{
			// Only the first output object from CallService is returned; companyId is passed
			// through unchanged, with -1 as the default.
			return CallService(input, companyId)[0];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LS_期货交易_期货委托()
		{
			Info.FunctionId = 1401309;
			Info.Name = "期货交易_期货委托";
			Info.SubSystem = SubSystem.IntegrateTrading;
			Info.InputParamMode = ParamMode.Object;
			Info.OutputParamMode = ParamMode.Object;
			// Sets the call timeout in seconds.
			Info.TimeoutSeconds = 60;
		}
	}
}
