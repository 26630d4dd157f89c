/*
 * Binds the lock/unlock entrust request and reply types to service function 1402317 under
 * SubSystem.OProduct, with a 60-second timeout and a typed Call.
 */
using O.Common.LogicService;

namespace O.Common.LogicServiceDE {
/// <summary>
/// LS_期权交易_股票期权标的券锁定解锁委托
/// </summary>
public class LS_期权交易_股票期权标的券锁定解锁委托 : LogicServiceBase<LSINPUT_期权交易_股票期权标的券锁定解锁委托,LSOUTPUT_期权交易_股票期权标的券锁定解锁委托> {
	/// <summary>
	/// 构造函数
	/// </summary>
	public LS_期权交易_股票期权标的券锁定解锁委托()
	{
		this.Info.FunctionId = 1402317;
		this.Info.Name = "期权交易_股票期权标的券锁定解锁委托";
		this.Info.SubSystem = SubSystem.OProduct;
		// Both modes are Rows, which matches the input's PackRow and the output's UnpackRow.
		this.Info.InputParamMode = ParamMode.Rows;
		this.Info.OutputParamMode = ParamMode.Rows;
		this.Info.TimeoutSeconds = 60;
	}

	/// <summary>
	/// 当你知道怎么调用时,可以调用这个函数,而不用继续分辨类/方法的不同含义
	/// </summary>
	/// <exception cref="LogicServiceException" />
	/// <exception cref="PackException" />
	/// <exception cref="UnpackException" />
	public LSOUTPUT_期权交易_股票期权标的券锁定解锁委托 Call(LSINPUT_期权交易_股票期权标的券锁定解锁委托 input, int companyId=-1) 
	{
		// Only the first reply object from CallService is returned, and any further elements are
		// dropped. companyId is -1 unless the caller passes one.
		return CallService(input, companyId)[0];
	}
	}
}
