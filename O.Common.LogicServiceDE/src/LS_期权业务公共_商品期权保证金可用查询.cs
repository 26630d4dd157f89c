/*
 * Sets up a logic service call with function id 1402009, T2 parameter modes both ways and a
 * 60-second timeout. Call returns the first output row of CallService.
 */
using System.Runtime.CompilerServices;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE;

public class LS_期权业务公共_商品期权保证金可用查询 : LogicServiceBase<LSINPUT_期权业务公共_商品期权保证金可用查询, LSOUTPUT_期权业务公共_商品期权保证金可用查询>
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public LS_期权业务公共_商品期权保证金可用查询()
	{
		base.Info.FunctionId = 1402009;
		base.Info.Name = StringTable.Get(7546);
		base.Info.SubSystem = (SubSystem)3319;
		base.Info.InputParamMode = ParamMode.T2;
		base.Info.OutputParamMode = ParamMode.T2;
		base.Info.TimeoutSeconds = 60;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public LSOUTPUT_期权业务公共_商品期权保证金可用查询 Call(LSINPUT_期权业务公共_商品期权保证金可用查询 input, int companyId = -1)
	{
		// Only index 0 is returned, and companyId is passed on as -1 unless the caller gives one.
		return CallService(input, companyId)[0];
	}
}
