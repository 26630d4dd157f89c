using O.Common.LogicService;

namespace O.Common.LogicServiceDE {
/// <summary>
/// LS_期现套利_套利组合删除
/// </summary>
public class LS_期现套利_套利组合删除 : LogicServiceBase<LSINPUT_期现套利_套利组合删除,LSOUTPUT_期现套利_套利组合删除> {
	/// <summary>
	/// 构造函数
	/// </summary>
	public LS_期现套利_套利组合删除()
	{
		this.Info.FunctionId = 1403014;
		this.Info.Name = "期现套利_套利组合删除";
		this.Info.SubSystem = SubSystem.OProduct;
		this.Info.InputParamMode = ParamMode.Rows;
		// There is no output mode, so Call returns void and a delete reports failure only through
		// exceptions.
		this.Info.OutputParamMode = ParamMode.None;
		this.Info.TimeoutSeconds = 60;
	}

	/// <summary>
	/// 当你知道怎么调用时,可以调用这个函数,而不用继续分辨类/方法的不同含义
	/// </summary>
	/// <exception cref="LogicServiceException" />
	/// <exception cref="PackException" />
	/// <exception cref="UnpackException" />
	public void Call(LSINPUT_期现套利_套利组合删除 input, int companyId=-1) 
	{
		CallService(input, companyId);
	}
	}
}
