/*
 * The constructor fixes the function id, name, subsystem, single-row modes and timeout that
 * CallService uses. Call forwards the input and companyId, with -1 when omitted, and returns
 * element 0 of the reply.
 */
using O.Common.LogicService;
using HSUCF.Communication;
using System.Runtime.CompilerServices;
namespace O.Common.LogicServiceDE
{
	public class LS_期权交易_商品期权拆单委托 : LogicServiceBase<LSINPUT_期权交易_商品期权拆单委托, LSOUTPUT_期权交易_商品期权拆单委托>
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LS_期权交易_商品期权拆单委托()
		{
			Info.FunctionId = 1402322;
			Info.Name = "ls_期权交易_商品期权拆单委托";
			Info.SubSystem =SubSystem.JyOexchangecenter;
			Info.InputParamMode = ParamMode.SingleRow;
			Info.OutputParamMode = ParamMode.SingleRow;
			Info.TimeoutSeconds = 60;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_期权交易_商品期权拆单委托 Call(LSINPUT_期权交易_商品期权拆单委托 input, int companyId = -1)
		{
			return CallService(input,companyId)[0];
		}
	}
}
