/*
 * Sets up a logic service call with function id 1402007, T2 input and output modes and a 60-second
 * timeout. Call sends one input and returns the first row of the CallService result.
 */
using System.Runtime.CompilerServices;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE;

public class LS_期权业务公共_各节点个股期权异常委托查询 : LogicServiceBase<LSINPUT_期权业务公共_各节点个股期权异常委托查询, LSOUTPUT_期权业务公共_各节点个股期权异常委托查询>
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public LS_期权业务公共_各节点个股期权异常委托查询()
	{
		base.Info.FunctionId = 1402007;
		base.Info.Name = StringTable.Get(7372);
		base.Info.SubSystem = (SubSystem)3319;
		base.Info.InputParamMode = ParamMode.T2;
		base.Info.OutputParamMode = ParamMode.T2;
		base.Info.TimeoutSeconds = 60;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public LSOUTPUT_期权业务公共_各节点个股期权异常委托查询 Call(LSINPUT_期权业务公共_各节点个股期权异常委托查询 input, int companyId = -1)
	{
		// Only element 0 is returned, and companyId defaults to -1 when the caller omits it.
		return CallService(input, companyId)[0];
	}
}
