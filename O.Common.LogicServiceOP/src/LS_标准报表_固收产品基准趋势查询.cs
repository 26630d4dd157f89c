/*
 * Binds the benchmark trend query to service function 1860122, with single-row input and output
 * and a 60-second timeout set in Info by the constructor.
 */
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// 标准报表_固收产品基准趋势查询:标准报表_固收产品基准趋势查询
	/// </summary>
	public class LS_标准报表_固收产品基准趋势查询 : LogicServiceBase<LSINPUT_标准报表_固收产品基准趋势查询, LSOUTPUT_标准报表_固收产品基准趋势查询>
	{
		#region Info
		
		public LS_标准报表_固收产品基准趋势查询()
		{
			Info.FunctionId = 1860122;
			Info.Name = "标准报表_固收产品基准趋势查询";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}
		#endregion

		#region CallService

		public LSOUTPUT_标准报表_固收产品基准趋势查询 Call(LSINPUT_标准报表_固收产品基准趋势查询 input, int companyId = -1)
		{
			// Only the first returned output is kept; companyId passes through unchanged.
			return CallService(input, companyId)[0];
		}

		#endregion
	}
}
