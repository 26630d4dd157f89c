/*
 * This is the typed entry point for the 【期货撤补委托】 logic service. The constructor fills the base
 * Info with the function number, name, subsystem, table input and output modes and timeout. Call
 * forwards the input set and a companyId that defaults to -1 to CallService and returns only the
 * first result set it gets back, dropping any others.
 */
using O.Common.LogicService;
using HSUCF.Communication;
using System.Runtime;


//------------------------------------------------------------------------------//
// 作用：接口-【期货撤补委托】的逻辑服务层调用类文件。                          //
// 功能：提供接口【期货撤补委托】的逻辑服务层调用方法。                        //
//------------------------------------------------------------------------------//

namespace O.Common.LogicServiceDE {
    /// <summary>
    /// 逻辑服务类：接口-【期货撤补委托】。
    /// <para>调用路由器：根据机构ID路由或轮询</para>
    /// </summary>
    public class LS_期货交易_期货撤补委托 : LogicServiceBase<LSINPUT_期货交易_期货撤补委托, LSOUTPUT_期货交易_期货撤补委托>
    {
        //---构造函数-----------------------------------------------//
        /// <summary>
        /// 构造器
        /// </summary>
        public LS_期货交易_期货撤补委托()
        {
            // The function number and Name are the only Info values that differ among these
            // LS_期货交易_ service classes; the other settings are the same in each.
            base.Info.FunctionId = 1401313;			//基础：功能号
            base.Info.Name = "期货交易_期货撤补委托";				//基础：服务名称。
            base.Info.SubSystem =  O.Common.LogicService.SubSystem.期货交易;		//基础：子系统。
            // The table modes pair with the input set, which packs one header and one row, and the
            // result set, which unpacks one row.
            base.Info.InputParamMode = O.Common.LogicService.ParamMode.表格输入_默认;	//基础：输入集有订单型，表格型、服务型输入，无输入集的情况看决策树。
            base.Info.OutputParamMode = O.Common.LogicService.ParamMode.表格输出_默认;	//基础：输出集暂时只支持表格型，无输出集则填写“平凡输出”。
            // This is in seconds, so 60 gives each call up to one minute.
            base.Info.TimeoutSeconds = 60;	//路由选项：该逻辑服务的调用超时时间。
        }
        
        //---调用成功后返回一个参数定义的对象，即结果集----------------------//
        /// <summary>
        /// 调用期货撤补委托
        /// </summary>
        /// <param name="input">页面服务调用输入参数</param>
        /// <returns>返回期货撤补委托的调用结果集</returns>
        public LSOUTPUT_期货交易_期货撤补委托 Call(LSINPUT_期货交易_期货撤补委托 input, int companyId = -1)
        {
            //---期货撤补委托-------------------------------------------------------//
            return base.CallService(input, companyId)[0];
        }
    }
}
