/*
 * Logic service that binds the market query request and reply to function 1831113. Call returns
 * the single reply object whose Rows list holds the results.
 */
using System.Runtime.CompilerServices;
using O.Common.T2;
using O.Common.Public;
using O.Common.GlobalContext;
using O.Common.Public.Framework;
using O.Common.BaseClass;
using O.Common.Public.Utility;
using HSUCF.Communication;

// 期现投资-外盘市场查询    1831113

namespace O.Common.LogicServiceOP
{
	// 逻辑服务
	public class LS_期现投资_外盘市场查询 : LogicServiceBase<LSINPUT_期现投资_外盘市场查询, LSOUTPUT_期现投资_外盘市场查询>
	{
		#region 构造
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LS_期现投资_外盘市场查询()
		{
			// Metadata is set once per instance, before any Call.
			Info.FunctionId = 1831113;
			Info.Name = "期现投资-外盘市场查询";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}
		#endregion

		#region Call
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_期现投资_外盘市场查询 Call(LSINPUT_期现投资_外盘市场查询 input, int companyId = -1)
		{
			// Returns only the first result element; the query rows live inside it, not in further
			// elements.
			return CallService(input, companyId)[0];
		}
		#endregion
	}
}
