/*
 * Registers call settings in Info: function id, name, subsystem, single-row modes for input and
 * output, and a 60-second timeout.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
	public class LS_期现投资_外盘期货成交录入 : LogicServiceBase<LSINPUT_期现投资_外盘期货成交录入, LSOUTPUT_期现投资_外盘期货成交录入>
	{
		public LS_期现投资_外盘期货成交录入()
		{
			Info.FunctionId = 1831111;
			Info.Name = "凜犟訩惰銋哯犀忶C扌↘檙汑U顃霽粼鞮稱暶玒閧佴コ倪夼";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}

		/// <summary>
		/// Sends input with companyId (-1 by default) through CallService and returns the first
		/// reply only.
		/// </summary>
		public LSOUTPUT_期现投资_外盘期货成交录入 Call(LSINPUT_期现投资_外盘期货成交录入 input, int companyId = -1)
		{
			return CallService(input, companyId)[0];
		}
	}
}
