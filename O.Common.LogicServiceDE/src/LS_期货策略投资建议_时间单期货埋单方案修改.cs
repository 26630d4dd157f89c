/*
 * Wires LSINPUT_期货策略投资建议_时间单期货埋单方案修改 and its output class to logic service 1401436 through the
 * inherited Info settings. Call forwards each request through CallService.
 */
using System;

using O.Common.LogicService;


namespace O.Common.LogicServiceDE
{
    /// <summary>
    /// 逻辑服务LS_期货策略投资建议_期货埋单方案价格单修改的参数封装与调用类。
    /// 功能描述：期货需方通过完成的人工投资建议（完全版）方案修改此方案。
    /// 创建时间：2013-10-23；最后修改时间：2014-6-25。
    /// </summary>
    public class LS_期货策略投资建议_时间单期货埋单方案修改 : LogicServiceBase<LSINPUT_期货策略投资建议_时间单期货埋单方案修改, LSOUTPUT_期货策略投资建议_时间单期货埋单方案修改>
    {
        /// <summary>
        /// 类构造函数。
        /// </summary>
        public LS_期货策略投资建议_时间单期货埋单方案修改()
        {
            Info.FunctionId = 1401436;
            Info.Name = "期货策略投资建议_期货埋单方案价格单修改";	// 可选项，当启用自动注册时自动构造。
            Info.SubSystem = SubSystem.BasicDataIntegratedApp;
            // Both directions use EachRecord mode, as in the other service classes in this set.
            Info.InputParamMode = ParamMode.EachRecord;	// ParamMode.EachRecord表示数组形式循环式，也可以改为ParamMode.AllRecord表示二维表格式一次性
            Info.OutputParamMode = ParamMode.EachRecord;	// ParamMode.EachRecord表示数组形式循环式，也可以改为ParamMode.AllRecord表示二维表格式一次性
            Info.TimeoutSeconds = 60;	// 单位：秒。如果不设置，系统默认为30秒。
        }

        /// <summary>
        /// 对外本方法只有一个入口参数和一个出口参数，便于附加各种参数或者报文。
        /// </summary>
        /// <param name="input">入口参数集合。</param>
        /// <param name="companyId">单位ID。</param>
        /// <returns>出口参数集合。</returns>
        public LSOUTPUT_期货策略投资建议_时间单期货埋单方案修改 Call(LSINPUT_期货策略投资建议_时间单期货埋单方案修改 input, Int32 companyId = -1)
        {
            // Indexing with [0] returns only the first output of CallService. A companyId of -1 is
            // passed when none is given.
            return this.CallService(input, companyId)[0];
        }
    }
}
