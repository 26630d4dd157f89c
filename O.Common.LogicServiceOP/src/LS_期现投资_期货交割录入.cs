/*
 * Registers the futures delivery entry service as function 1831017, with single-row input and
 * output and a 60-second timeout; Call runs it.
 */
namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// 逻辑服务“期货交割录入”
	/// 期货交割录入
	/// </summary>
	public class LS_期现投资_期货交割录入 : LogicServiceBase<LSINPUT_期现投资_期货交割录入, LSOUTPUT_期现投资_期货交割录入>
	{
		public LS_期现投资_期货交割录入()
		{
			Info.FunctionId = 1831017;
			Info.Name = "期货交割录入";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}

		/// <summary>
		/// 调用服务“期货交割录入”
		/// 期货交割录入
		/// </summary>
		/// <param name="input"></param>
		/// <returns></returns>
		public LSOUTPUT_期现投资_期货交割录入 Call(LSINPUT_期现投资_期货交割录入 input, int companyId=-1)
		{
			// Output mode is single-row, so only the first returned row is taken.
			return CallService(input, companyId)[0];
		}
	}

}
