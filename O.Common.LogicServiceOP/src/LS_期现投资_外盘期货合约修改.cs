/*
 * Logic service that binds the contract modify request and reply to function 1831103. The
 * constructor sets Info, and Call forwards one request to CallService.
 */
using System.Runtime.CompilerServices;
using O.Common.T2;
using O.Common.Public;
using O.Common.GlobalContext;
using O.Common.Public.Framework;
using O.Common.BaseClass;
using O.Common.Public.Utility;
using HSUCF.Communication;

// 期现投资-外盘期货合约修改    1831103

namespace O.Common.LogicServiceOP
{
	// 逻辑服务
	public class LS_期现投资_外盘期货合约修改 : LogicServiceBase<LSINPUT_期现投资_外盘期货合约修改, LSOUTPUT_期现投资_外盘期货合约修改>
	{
		#region 构造
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LS_期现投资_外盘期货合约修改()
		{
			// Same settings as the market services: 证投 subsystem, single-row modes and a 60-second
			// timeout.
			Info.FunctionId = 1831103;
			Info.Name = "期现投资-外盘期货合约修改";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}
		#endregion

		#region Call
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_期现投资_外盘期货合约修改 Call(LSINPUT_期现投资_外盘期货合约修改 input, int companyId = -1)
		{
			// Only the first element of CallService's result is returned; companyId is -1 when the
			// caller omits it.
			return CallService(input, companyId)[0];
		}
		#endregion
	}
}
