using HSUCF.Core;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// 外部融资修改
	/// </summary>
	/// <param name="input">入参</param>
	/// <returns>出参</returns>
	public class LS_外部融资管理_修改 : LogicServiceBase<LSINPUT_外部融资管理_修改, LSOUTPUT_外部融资管理_修改>
	{
		/// <summary>
		/// 构造方法
		/// </summary>
		public LS_外部融资管理_修改()
		{
			// The financing-change service has id 1831402, outside the 18402xx clearing range.
			Info.FunctionId = 1831402;
			Info.Name = "外部融资管理_修改";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}

		/// <summary>
		/// 调用服务
		/// </summary>
		/// <param name="input">入参集合</param>
		/// <param name="companyId">集群中某服务器编号(0,1,2,...),默认随机</param>
		/// <returns>出参集合</returns>
		public LSOUTPUT_外部融资管理_修改 Call(LSINPUT_外部融资管理_修改 input, int companyId = -1)
		{
			// Returns only the first output row; an empty response would make this indexing throw.
			return CallService(input, companyId)[0];
		}
	}
}
