/*
 * Binds the futures abnormal-cancel input and output types to the logic service base and fills
 * Info with this call's metadata when constructed.
 */
using System;
using System.Runtime.CompilerServices;
using O.Common.LogicService;
namespace O.Common.LogicServiceDE
{
	/// <summary>
	///期货交易_期货异常撤单
	/// </summary>
	public class LS_期货交易_期货异常撤单 : LogicServiceBase<LSINPUT_期货交易_期货异常撤单, LSOUTPUT_期货交易_期货异常撤单>
	{

		/// <param name="input">输入参数</param>
		/// <param name="companyId">要调用的交易公司ID</param>
		/// <returns>输出参数</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_期货交易_期货异常撤单 Call(LSINPUT_期货交易_期货异常撤单 input, int companyId = -1)
		{
			// Only element 0 of the CallService result is returned; companyId passes through
			// unchanged, with -1 as the default.
			return CallService(input, companyId)[0];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LS_期货交易_期货异常撤单()
		{
			Info.FunctionId = 1401312;
			Info.Name = "期货交易_期货异常撤单";
			Info.SubSystem = SubSystem.IntegrateTrading;
			Info.InputParamMode = ParamMode.Object;
			Info.OutputParamMode = ParamMode.Object;
			// Timeout for the call, in seconds.
			Info.TimeoutSeconds = 60;
		}
	}
}
