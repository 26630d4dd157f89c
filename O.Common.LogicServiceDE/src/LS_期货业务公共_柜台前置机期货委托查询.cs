/*
 * Declares the service entry for the counter front-end futures entrust query, function 1401012,
 * with single-parameter modes and a 60-second timeout. Call forwards the input and company number
 * to CallService and returns the first result.
 */
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
	/// <summary>
	/// 期货业务公共_柜台前置机期货委托查询_接口（逻辑服务包）
	/// </summary>
	public class LS_期货业务公共_柜台前置机期货委托查询 : LogicServiceBase<LSINPUT_期货业务公共_柜台前置机期货委托查询, LSOUTPUT_期货业务公共_柜台前置机期货委托查询>
	{
		public LS_期货业务公共_柜台前置机期货委托查询()
		{
			Info.FunctionId = 1401012;
			Info.Name = "期货业务公共_柜台前置机期货委托查询";
			Info.SubSystem = SubSystem.系统总线;
			Info.InputParamMode = ParamMode.单参数;
			Info.OutputParamMode = ParamMode.单参数;
			Info.TimeoutSeconds = 60;
		}

		/// <summary>
		/// 期货业务公共_柜台前置机期货委托查询_接口（逻辑服务包）
		/// </summary>
		/// <param name="input">输入参数</param>
		/// <param name="companyId">目的公司编号, -1 表示随机选择一个路由器访问，适用于相同业务逻辑的公司;>=0则表示指定固定的路由器访问，适用于访问有写操作的业务逻辑</param>
		public LSOUTPUT_期货业务公共_柜台前置机期货委托查询 Call(LSINPUT_期货业务公共_柜台前置机期货委托查询 input, int companyId = -1)
		{
			// Only element 0 is returned; an empty result list makes the indexer throw.
			return CallService(input, companyId)[0];
		}
	}
}
