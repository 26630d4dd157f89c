/*
 * Binds the generic request and reply types to service function 1401431 and offers a single Call
 * method that returns one reply object.
 */
using O.Common.LogicService;

namespace O.Common.LogicServiceDE {
    /// <summary>
    /// 期货策略投资建议_期货埋单方案本地套利单新建
    /// </summary>
    public class LS_期货策略投资建议_期货埋单方案本地套利单新建 : LogicServiceBase<LSINPUT_期货策略投资建议_期货埋单方案本地套利单新建, LSOUTPUT_期货策略投资建议_期货埋单方案本地套利单新建> {

	/// <summary>
	/// 调用业务逻辑服务
	/// </summary>
	/// <param name="input">输入参数</param>
	/// <param name="companyId">默认填-1</param>
	public LSOUTPUT_期货策略投资建议_期货埋单方案本地套利单新建 Call(LSINPUT_期货策略投资建议_期货埋单方案本地套利单新建 input, int companyId = -1) {
	    // CallService returns an indexable result, and only its first element is returned.
	    // companyId defaults to -1 when omitted.
	    return base.CallService(input, companyId)[0];
	}

	///<summary>
	///业务逻辑的基本信息
	///</summary>
	public LS_期货策略投资建议_期货埋单方案本地套利单新建() {
	    // Both parameter modes are set to Class, matching the class-based input and output types
	    // given as generic arguments. The timeout is 60 seconds.
	    Info.FunctionId = 1401431;
	    Info.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17834);
	    Info.SubSystem = SubSystem.Core;
	    Info.InputParamMode = ParamMode.Class;
	    Info.OutputParamMode = ParamMode.Class;
	    Info.TimeoutSeconds = 60;
	}

    }
}
