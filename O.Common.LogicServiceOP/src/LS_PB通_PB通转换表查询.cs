using System.Collections.Generic;
using O.Common.LogicServiceOP;
using O.Common.T2;
using O.Common.Public;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// PB通-PB通转换表查询
	/// </summary>
	/// 模入参数:
	/// <see cref="LSINPUT_PB通_PB通转换表查询"/>(LSINPUT_PB通_PB通转换表查询)
	/// 返回参数:
	/// <see cref="LSOUTPUT_PB通_PB通转换表查询"/>(LSOUTPUT_PB通_PB通转换表查询)
	public class LS_PB通_PB通转换表查询 : LogicServiceBase<LSINPUT_PB通_PB通转换表查询, LSOUTPUT_PB通_PB通转换表查询>
	{
		/// <summary>
		///PB通-PB通转换表查询
		/// </summary>
		/// <param name="input">
		/// <see cref="LSINPUT_PB通_PB通转换表查询"/>(LSINPUT_PB通_PB通转换表查询)
		/// </param>
		/// <returns>
		/// <see cref="LSOUTPUT_PB通_PB通转换表查询"/>(LSOUTPUT_PB通_PB通转换表查询)
		/// </returns>
		public List<LSOUTPUT_PB通_PB通转换表查询> Call(LSINPUT_PB通_PB通转换表查询 input, int companyId=-1)
		{
			// All rows are returned as a list. An empty result gives an empty list rather than an
			// index error.
			return CallService(input,companyId);
		}
		/// <summary>
		/// This wrapper uses a different subsystem and id range from the template services above.
		/// Only the function id ties it to the backend service.
		/// </summary>
		public LS_PB通_PB通转换表查询()
		{
			Info.FunctionId= 1830314;
			Info.Name = "PB通-PB通转换表查询";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.多行;
			Info.TimeoutSeconds = 60;
		}
	}

}
