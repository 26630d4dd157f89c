/*
 * Describes one service call to the base class through Info and exposes a typed Call that returns
 * a single reply.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
	public class LS_期现投资_外盘期货合约新增 : LogicServiceBase<LSINPUT_期现投资_外盘期货合约新增, LSOUTPUT_期现投资_外盘期货合约新增>
	{
		public LS_期现投资_外盘期货合约新增()
		{
			Info.FunctionId = 1831102;
			Info.Name = "凜犟訩惰銋哯犀忶C扌↘檙汑U顃霽粼鞮稱暶玒閧佴コ倪夼";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}

		/// <summary>
		/// Passes input and companyId (-1 when omitted) to CallService and returns only element 0.
		/// </summary>
		public LSOUTPUT_期现投资_外盘期货合约新增 Call(LSINPUT_期现投资_外盘期货合约新增 input, int companyId = -1)
		{
			return CallService(input, companyId)[0];
		}
	}
}
