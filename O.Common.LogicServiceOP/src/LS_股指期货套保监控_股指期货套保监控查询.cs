/*
 * Service wrapper configured in its constructor for single-row input and output. Call returns the
 * first element from CallService, so an empty list makes the [0] index throw
 * ArgumentOutOfRangeException.
 */
namespace O.Common.LogicServiceOP
{
	public class LS_股指期货套保监控_股指期货套保监控查询:LogicServiceBase<LSINPUT_股指期货套保监控_股指期货套保监控查询,LSOUTPUT_股指期货套保监控_股指期货套保监控查询>
	{
		public LS_股指期货套保监控_股指期货套保监控查询() : base() 
		{
			
			Info.FunctionId = 1861001;
			Info.Name = "股指期货套保监控_股指期货套保监控查询";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行; 
			Info.TimeoutSeconds = 60; //单位：秒
		}

        public LSOUTPUT_股指期货套保监控_股指期货套保监控查询 Call(LSINPUT_股指期货套保监控_股指期货套保监控查询 input, int companyId = -1)
		{
			return CallService(input, companyId)[0];			
		}
	}
}
