/*
 * Sends the structured-product top-up as function 1831516, with single-row input and output and a
 * 60-second timeout. The caller's filled input goes to CallService, and Call returns the first
 * result object.
 */
using O.Common.T2;
using HSUCF.Communication;


namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 结构化产品补仓
    /// </summary>
    public class LS_证券投资管理_结构化产品补仓 : LogicServiceBase<LSINPUT_证券投资管理_结构化产品补仓, LSOUTPUT_证券投资管理_结构化产品补仓>
    {

        //构造函数   
        public LS_证券投资管理_结构化产品补仓()
        {
            Info.FunctionId = 1831516;                          // 功能号
            Info.Name       = "结构化产品补仓";					// 功能名字
            Info.SubSystem  = SubSystem.证投;					// 所属子系统
            Info.InputParamMode  = ParamMode.单行;					// 输入参数方式
            Info.OutputParamMode = ParamMode.单行;					// 输出参数方式
            Info.TimeoutSeconds = 60;
            InitService();
        }

		//直接调用
		public LSOUTPUT_证券投资管理_结构化产品补仓 Call(LSINPUT_证券投资管理_结构化产品补仓 input, int companyId = -1)
		{

			// Only element 0 of CallService's result is returned. If the caller gives no
			// companyId, -1 is passed through.
			return CallService(input, companyId)[0];
		}
    }
}
