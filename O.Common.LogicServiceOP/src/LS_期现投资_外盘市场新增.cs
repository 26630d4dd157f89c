/*
 * Logic service that binds the market add request and reply to function 1831100. The constructor
 * fills Info, and Call sends one input and returns one output.
 */
using System.Runtime.CompilerServices;
using O.Common.T2;
using O.Common.Public;
using O.Common.GlobalContext;
using O.Common.Public.Framework;
using O.Common.BaseClass;
using O.Common.Public.Utility;
using HSUCF.Communication;

// 期现投资-外盘市场新增    1831100

namespace O.Common.LogicServiceOP
{
	// 逻辑服务
	public class LS_期现投资_外盘市场新增 : LogicServiceBase<LSINPUT_期现投资_外盘市场新增, LSOUTPUT_期现投资_外盘市场新增>
	{
		#region 构造
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LS_期现投资_外盘市场新增()
		{
			// FunctionId, name, SubSystem, single-row modes and the 60-second timeout are stored
			// in the Info inherited from LogicServiceBase.
			Info.FunctionId = 1831100;
			Info.Name = "期现投资-外盘市场新增";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}
		#endregion

		#region Call
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_期现投资_外盘市场新增 Call(LSINPUT_期现投资_外盘市场新增 input, int companyId = -1)
		{
			// Only the first element of CallService's result is returned, matching the single-row
			// output mode; companyId is -1 when not given.
			return CallService(input, companyId)[0];
		}
		#endregion
	}
}
