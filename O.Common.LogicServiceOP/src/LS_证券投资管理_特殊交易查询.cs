/*
 * Calls service function 1831511 in the 证投 subsystem with no input and a 60-second timeout. It
 * returns the first result object, which holds the error fields and the list of special-trade
 * rows.
 */
using O.Common.T2;
using HSUCF.Communication;


namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 特殊交易查询
    /// </summary>
    public class LS_证券投资管理_特殊交易查询 : LogicServiceBase<LSINPUT_证券投资管理_特殊交易查询, LSOUTPUT_证券投资管理_特殊交易查询>
    {

        //构造函数   
        public LS_证券投资管理_特殊交易查询()
        {
            Info.FunctionId = 1831511;                          // 功能号
            Info.Name       = "特殊交易查询";					// 功能名字
            Info.SubSystem  = SubSystem.证投;					// 所属子系统
            Info.InputParamMode  = ParamMode.无;					// 输入参数方式
            Info.OutputParamMode = ParamMode.单行;					// 输出参数方式
            Info.TimeoutSeconds = 60;
            InitService();
        }

		//直接调用
		public LSOUTPUT_证券投资管理_特殊交易查询 Call( int companyId = -1)
		{
			// The input mode is 无, so a null input is passed to CallService.
			LSINPUT_证券投资管理_特殊交易查询 input = null;

			return CallService(input, companyId)[0];
		}
    }
}
