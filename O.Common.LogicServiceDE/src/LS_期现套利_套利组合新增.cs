/*
 * Binds the 新增 request and reply types to function 1403012, with row input, row output and a
 * 60-second timeout, plus a Call that returns one reply.
 */
using O.Common.LogicService;

namespace O.Common.LogicServiceDE {
/// <summary>
/// LS_期现套利_套利组合新增
/// </summary>
public class LS_期现套利_套利组合新增 : LogicServiceBase<LSINPUT_期现套利_套利组合新增,LSOUTPUT_期现套利_套利组合新增> {
	/// <summary>
	/// 构造函数
	/// </summary>
	public LS_期现套利_套利组合新增()
	{
		this.Info.FunctionId = 1403012;
		this.Info.Name = "期现套利_套利组合新增";
		this.Info.SubSystem = SubSystem.OProduct;
		this.Info.InputParamMode = ParamMode.Rows;
		// The output mode is Rows here, unlike the 修改 and 删除 services, whose output is None and
		// whose Call returns void.
		this.Info.OutputParamMode = ParamMode.Rows;
		this.Info.TimeoutSeconds = 60;
	}

	/// <summary>
	/// 当你知道怎么调用时,可以调用这个函数,而不用继续分辨类/方法的不同含义
	/// </summary>
	/// <exception cref="LogicServiceException" />
	/// <exception cref="PackException" />
	/// <exception cref="UnpackException" />
	public LSOUTPUT_期现套利_套利组合新增 Call(LSINPUT_期现套利_套利组合新增 input, int companyId=-1) 
	{
		// companyId defaults to -1, and only the first element of the CallService result is handed
		// back.
		return CallService(input, companyId)[0];
	}
	}
}
