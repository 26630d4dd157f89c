/*
 * Sends the cumulative capital cost adjustment as function 1831508, with single-row input and
 * output and a 60-second timeout. Call returns the first result object, which holds the error
 * code, message and path.
 */
using O.Common.T2;
using HSUCF.Communication;


namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 累计资金成本调整
    /// </summary>
    public class LS_证券投资管理_累计资金成本调整 : LogicServiceBase<LSINPUT_证券投资管理_累计资金成本调整, LSOUTPUT_证券投资管理_累计资金成本调整>
    {

        //构造函数   
        public LS_证券投资管理_累计资金成本调整()
        {
            Info.FunctionId = 1831508;                          // 功能号
            Info.Name       = "累计资金成本调整";					// 功能名字
            Info.SubSystem  = SubSystem.证投;					// 所属子系统
            Info.InputParamMode  = ParamMode.单行;					// 输入参数方式
            Info.OutputParamMode = ParamMode.单行;					// 输出参数方式
            Info.TimeoutSeconds = 60;
            InitService();
        }

		//直接调用
		public LSOUTPUT_证券投资管理_累计资金成本调整 Call(LSINPUT_证券投资管理_累计资金成本调整 input, int companyId = -1)
		{

			// Only element 0 of CallService's result is returned. If the caller gives no
			// companyId, -1 is passed through.
			return CallService(input, companyId)[0];
		}
    }
}
