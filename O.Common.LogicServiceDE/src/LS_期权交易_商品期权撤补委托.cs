/*
 * A typed client for one remote function: the constructor fills Info with id, name, subsystem,
 * single-row input and output modes and a 60-second timeout. Call returns the first row
 * CallService yields.
 */
using O.Common.LogicService;
using HSUCF.Communication;
using System.Runtime.CompilerServices;
namespace O.Common.LogicServiceDE
{
	public class LS_期权交易_商品期权撤补委托 : LogicServiceBase<LSINPUT_期权交易_商品期权撤补委托, LSOUTPUT_期权交易_商品期权撤补委托>
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LS_期权交易_商品期权撤补委托()
		{
			Info.FunctionId = 1402313;
			Info.Name = "ls_期权交易_商品期权撤补委托";
			Info.SubSystem =SubSystem.JyOexchangecenter;
			Info.InputParamMode = ParamMode.SingleRow;
			Info.OutputParamMode = ParamMode.SingleRow;
			Info.TimeoutSeconds = 60;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_期权交易_商品期权撤补委托 Call(LSINPUT_期权交易_商品期权撤补委托 input, int companyId = -1)
		{
			return CallService(input,companyId)[0];
		}
	}
}
