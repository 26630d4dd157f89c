/*
 * Wires LSINPUT_期货策略投资建议_期货埋单方案价格单新建 and LSOUTPUT_期货策略投资建议_期货埋单方案价格单新建 to logic service 1401428.
 * The constructor configures the inherited Info, and Call forwards one input through CallService.
 */
using System;

using O.Common.LogicService;


namespace O.Common.LogicServiceDE
{
    /// <summary>
    /// 逻辑服务LS_期货策略投资建议_期货埋单方案价格单新建的参数封装与调用类。
    /// 功能描述：需方新建当前所购买的期货品种策略投资建议的价格单方案，不可越级输入。
    /// 创建时间：2013-10-23；最后修改时间：2014-6-25。
    /// </summary>
    public class LS_期货策略投资建议_期货埋单方案价格单新建 : LogicServiceBase<LSINPUT_期货策略投资建议_期货埋单方案价格单新建, LSOUTPUT_期货策略投资建议_期货埋单方案价格单新建>
    {
        /// <summary>
        /// 类构造函数。
        /// </summary>
        public LS_期货策略投资建议_期货埋单方案价格单新建()
        {
            Info.FunctionId = 1401428;
            Info.Name = "期货策略投资建议_期货埋单方案价格单新建";	// 可选项，当启用自动注册时自动构造。
            Info.SubSystem = SubSystem.BasicDataIntegratedApp;
            Info.InputParamMode = ParamMode.EachRecord;	// ParamMode.EachRecord表示数组形式循环式，也可以改为ParamMode.AllRecord表示二维表格式一次性
            Info.OutputParamMode = ParamMode.EachRecord;	// ParamMode.EachRecord表示数组形式循环式，也可以改为ParamMode.AllRecord表示二维表格式一次性
            // The same 60 second limit as the other service classes here.
            Info.TimeoutSeconds = 60;	// 单位：秒。如果不设置，系统默认为30秒。
        }

        /// <summary>
        /// 对外本方法只有一个入口参数和一个出口参数，便于附加各种参数或者报文。
        /// </summary>
        /// <param name="input">入口参数集合。</param>
        /// <param name="companyId">单位ID。</param>
        /// <returns>出口参数集合。</returns>
        public LSOUTPUT_期货策略投资建议_期货埋单方案价格单新建 Call(LSINPUT_期货策略投资建议_期货埋单方案价格单新建 input, Int32 companyId = -1)
        {
            // Only the first element of the CallService result is returned, and any further
            // elements are dropped. companyId defaults to -1.
            return this.CallService(input, companyId)[0];
        }
    }
}
