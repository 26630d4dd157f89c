/*
 * Configures a call with an input that has no fields and a reply that carries a list of rows plus
 * error fields.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
	public class LS_期现投资_外盘期货合约查询 : LogicServiceBase<LSINPUT_期现投资_外盘期货合约查询, LSOUTPUT_期现投资_外盘期货合约查询>
	{
		public LS_期现投资_外盘期货合约查询()
		{
			Info.FunctionId = 1831114;
			Info.Name = "凜犟訩惰銋哯犀忶C扌↘檙汑U顃霽粼鞮稱暶玒閧佴コ倪夼";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}

		/// <summary>
		/// Forwards input and companyId (-1 by default) to CallService; only the first returned
		/// reply is kept.
		/// </summary>
		public LSOUTPUT_期现投资_外盘期货合约查询 Call(LSINPUT_期现投资_外盘期货合约查询 input, int companyId = -1)
		{
			return CallService(input, companyId)[0];
		}
	}
}
