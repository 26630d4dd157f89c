/*
 * Sets the routing details for one remote function in the constructor, then exposes Call as a
 * typed single-row call over CallService.
 */
using O.Common.LogicService;
using HSUCF.Communication;
using System.Runtime.CompilerServices;
namespace O.Common.LogicServiceDE
{
	public class LS_期权交易_商品期权按委托序号撤单 : LogicServiceBase<LSINPUT_期权交易_商品期权按委托序号撤单, LSOUTPUT_期权交易_商品期权按委托序号撤单>
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LS_期权交易_商品期权按委托序号撤单()
		{
			Info.FunctionId = 1402314;
			Info.Name = "ls_期权交易_商品期权按委托序号撤单";
			Info.SubSystem =SubSystem.JyOexchangecenter;
			Info.InputParamMode = ParamMode.SingleRow;
			Info.OutputParamMode = ParamMode.SingleRow;
			Info.TimeoutSeconds = 60;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_期权交易_商品期权按委托序号撤单 Call(LSINPUT_期权交易_商品期权按委托序号撤单 input, int companyId = -1)
		{
			// companyId defaults to -1 and is handed to CallService unchanged. Only element 0 of
			// the result is returned, so any further rows are not seen by the caller.
			return CallService(input,companyId)[0];
		}
	}
}
