/*
 * Sets up the service with function id, name, subsystem, row-mode input and output, and a
 * 60-second timeout. Call passes these to CallService.
 */
using O.Common.LogicService;
namespace O.Common.LogicServiceDE
{
	/// <summary>
	/// 逻辑服务：期货交易_期货埋单方案止盈止损单新建
	/// </summary>
	public class LS_期货交易_期货埋单方案止盈止损单新建 : LogicServiceBase<LSINPUT_期货交易_期货埋单方案止盈止损单新建, LSOUTPUT_期货交易_期货埋单方案止盈止损单新建>
	{
		/// <summary>
		/// The constructor.
		/// </summary>
		public LS_期货交易_期货埋单方案止盈止损单新建()
		{
			Info.FunctionId = 1401317;
			Info.Name = "期货交易_期货埋单方案止盈止损单新建";
			Info.SubSystem = (SubSystem)3319;
			Info.InputParamMode = ParamMode.PARAM_MODE_ROW;
			Info.OutputParamMode = ParamMode.PARAM_MODE_ROW;
			Info.TimeoutSeconds = 60;
		}
		/// <summary>
		/// 调用服务
		/// </summary>
		public LSOUTPUT_期货交易_期货埋单方案止盈止损单新建 Call(LSINPUT_期货交易_期货埋单方案止盈止损单新建 input, int companyId = -1)
		{
			// Only element 0 of the CallService result is returned. Any further rows are not
			// returned.
			return CallService(input, companyId)[0];
		}
	}
}
