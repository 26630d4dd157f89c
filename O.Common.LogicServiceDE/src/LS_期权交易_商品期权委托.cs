/*
 * Configures a service client with fixed routing data: function id, name, subsystem, single-row
 * input and output, and a 60-second timeout. Call wraps CallService and returns only the first
 * reply row.
 */
using O.Common.LogicService;
using HSUCF.Communication;
using System.Runtime.CompilerServices;
namespace O.Common.LogicServiceDE
{
	public class LS_期权交易_商品期权委托 : LogicServiceBase<LSINPUT_期权交易_商品期权委托, LSOUTPUT_期权交易_商品期权委托>
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LS_期权交易_商品期权委托()
		{
			Info.FunctionId = 1402310;
			Info.Name = "ls_期权交易_商品期权委托";
			Info.SubSystem =SubSystem.JyOexchangecenter;
			Info.InputParamMode = ParamMode.SingleRow;
			Info.OutputParamMode = ParamMode.SingleRow;
			Info.TimeoutSeconds = 60;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_期权交易_商品期权委托 Call(LSINPUT_期权交易_商品期权委托 input, int companyId = -1)
		{
			return CallService(input,companyId)[0];
		}
	}
}
