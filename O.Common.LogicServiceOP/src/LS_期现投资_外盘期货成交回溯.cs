/*
 * Configures a call whose input and reply both carry lists of the same record type, with a
 * 60-second timeout.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
	public class LS_期现投资_外盘期货成交回溯 : LogicServiceBase<LSINPUT_期现投资_外盘期货成交回溯, LSOUTPUT_期现投资_外盘期货成交回溯>
	{
		public LS_期现投资_外盘期货成交回溯()
		{
			Info.FunctionId = 1831112;
			Info.Name = "凜犟訩惰銋哯犀忶C扌↘檙汑U顃霽粼鞮稱暶玒閧佴コ倪夼";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}

		/// <summary>
		/// Hands input and companyId (-1 unless given) to CallService and returns the reply at
		/// index 0.
		/// </summary>
		public LSOUTPUT_期现投资_外盘期货成交回溯 Call(LSINPUT_期现投资_外盘期货成交回溯 input, int companyId = -1)
		{
			return CallService(input, companyId)[0];
		}
	}
}
