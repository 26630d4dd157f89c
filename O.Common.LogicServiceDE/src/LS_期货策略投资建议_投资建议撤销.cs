/*
 * Binds LSINPUT_期货策略投资建议_投资建议撤销 and LSOUTPUT_期货策略投资建议_投资建议撤销 to a logic service. The constructor
 * fills the inherited Info with a function id, name, subsystem, per-record parameter modes and a
 * 60 second timeout. Call then hands the input to CallService.
 */
using System;

using O.Common.LogicService;


namespace O.Common.LogicServiceDE
{
    /// <summary>
    /// 逻辑服务LS_期货策略投资建议_投资建议撤销的参数封装与调用类。
    /// 功能描述：期货需方撤销投资建议全部内容，并将第三方自动化生成或人工生成的所有委托撤销。
    /// 创建时间：2013-10-22；最后修改时间：2014-6-25。
    /// </summary>
    public class LS_期货策略投资建议_投资建议撤销 : LogicServiceBase<LSINPUT_期货策略投资建议_投资建议撤销, LSOUTPUT_期货策略投资建议_投资建议撤销>
    {
        /// <summary>
        /// 类构造函数。
        /// </summary>
        public LS_期货策略投资建议_投资建议撤销()
        {
            Info.FunctionId = 1401426;
            Info.Name = "期货策略投资建议_投资建议撤销";	// 可选项，当启用自动注册时自动构造。
            Info.SubSystem = SubSystem.BasicDataIntegratedApp;
            // Input and output both use EachRecord, which matches the other service classes here.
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
        public LSOUTPUT_期货策略投资建议_投资建议撤销 Call(LSINPUT_期货策略投资建议_投资建议撤销 input, Int32 companyId = -1)
        {
            // Only the first element of what CallService returns is passed back. companyId is -1
            // when the caller omits it.
            return this.CallService(input, companyId)[0];
        }
    }
}
