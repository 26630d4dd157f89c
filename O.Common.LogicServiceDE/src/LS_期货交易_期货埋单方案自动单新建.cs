/*
 * Binds the automatic-order input and output classes to logic service 1401329. The constructor
 * records its function id, name, subsystem JYGATE, pack mode for input and output and a 60-second
 * timeout in Info. Call then sends a prepared input through CallService.
 */
namespace O.Common.LogicServiceDE
{
	using O.Common.LogicService;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// 逻辑服务[1401329][期货交易_期货埋单方案自动单新建]
	/// </summary>
	public class LS_期货交易_期货埋单方案自动单新建 : LogicServiceBase<LSINPUT_期货交易_期货埋单方案自动单新建, LSOUTPUT_期货交易_期货埋单方案自动单新建>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LS_期货交易_期货埋单方案自动单新建()
        {
			Info.FunctionId = 1401329;
			Info.Name = "期货交易_期货埋单方案自动单新建";
			Info.SubSystem = SubSystem.JYGATE;
			Info.InputParamMode = ParamMode.PACK;
			Info.OutputParamMode = ParamMode.PACK;
			Info.TimeoutSeconds = 60;
		}

		/// <summary>
		/// 调用服务,需要先手工创建好输入和输出参数对象
		/// </summary>
		/// <param name="input">输入参数</param>
		/// <param name="companyId">公司号。为\－1则自动按底层路由规则选择公司号</param>
		/// <returns>输出参数</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_期货交易_期货埋单方案自动单新建 Call(LSINPUT_期货交易_期货埋单方案自动单新建 input, int companyId = -1)
        {
			// Only the first element of the CallService result is returned. A companyId of -1
			// leaves the choice of company to the routing rules.
			return CallService(input, companyId)[0];
		}
	}
}
