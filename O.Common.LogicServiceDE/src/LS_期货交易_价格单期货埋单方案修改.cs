/*
 * Binds the 价格单期货埋单方案修改 request and reply classes to a service. The constructor fills Info with a
 * function id, name, subsystem, bizobj parameter modes and a 60-second timeout, and Call hands the
 * input to CallService.
 */
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
	/// <summary>
	/// 
	/// 输入输出参数:hf_jy_期货交易_价格单期货埋单方案修改.bp
	/// 
	/// </summary>
	public class LS_期货交易_价格单期货埋单方案修改 : LogicServiceBase<LSINPUT_期货交易_价格单期货埋单方案修改,LSOUTPUT_期货交易_价格单期货埋单方案修改>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public LS_期货交易_价格单期货埋单方案修改()
			: base()
		{
			Info.FunctionId = 1401323;
			Info.Name = "期货交易_价格单期货埋单方案修改";
			Info.SubSystem = SubSystem.T2SvrQuery;
			Info.InputParamMode = ParamMode.Bizobj;
			Info.OutputParamMode = ParamMode.Bizobj;
			Info.TimeoutSeconds = 60;
		}
		
		#region Synchronous Call
		
		/// <summary>
		/// 服务调用(阻塞方式)
		/// </summary>
        /// <param name="input">处理请求的输入参数</param>
        /// <param name="companyId">券商ID</param>
        public LSOUTPUT_期货交易_价格单期货埋单方案修改 Call(LSINPUT_期货交易_价格单期货埋单方案修改 input, int companyId = -1)
		{
			// Only the first element of CallService's result is returned; any further results are
			// dropped.
			return CallService(input, companyId)[0];
		}
		
		#endregion
	}
}
