/*
 * Registers remote function 1401327, which creates a futures swap-order scheme, with a 60-second
 * timeout and table-mode input and output. Call forwards the input and the branch code to
 * CallService and returns only the first element of the result.
 */
namespace O.Common.LogicServiceDE
{
    /// <summary>
    /// LogicService_期货交易_期货埋单方案本地互换单新建 (1401327)
    /// 业务逻辑服务
    /// 根据输入参数新建期货互换单
    /// </summary>
    public class LS_期货交易_期货埋单方案本地互换单新建 : O.Common.LogicService.LogicServiceBase<LSINPUT_期货交易_期货埋单方案本地互换单新建, LSOUTPUT_期货交易_期货埋单方案本地互换单新建>
    {
        public LS_期货交易_期货埋单方案本地互换单新建()
        {
            Info.FunctionId = 1401327;
            Info.Name = "LogicService_期货交易_期货埋单方案本地互换单新建";
            Info.SubSystem = O.Common.LogicService.SubSystem.交易;
            Info.InputParamMode = O.Common.LogicService.ParamMode.表格;
            Info.OutputParamMode = O.Common.LogicService.ParamMode.表格;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// 调用方法
        /// </summary>
        /// <param name="input">输入参数</param>
        /// <param name="companyId">分公司编码，默认-1，通过指定的服务列表自动进行负载均衡调度。如果已知道功能号部署在哪些分公司服务器上，可以指定某一个剧体分公司编码，比如总部00，163分公司6301。</param>
        /// <returns>输出参数</returns>
        public LSOUTPUT_期货交易_期货埋单方案本地互换单新建 Call(LSINPUT_期货交易_期货埋单方案本地互换单新建 input, int companyId = -1)
        {
            return CallService(input, companyId)[0];
        }
    }
}
