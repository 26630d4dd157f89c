/*
 * Binds service 1831517 to its input and output types. The constructor fills Info with the
 * function id, name, subsystem, ParamMode.单行 for input and output, and a 60-second timeout, all
 * before Call can use it.
 */
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 
    /// LogicService 功能描述: 
    /// 
    /// 证投结构化产品补仓回溯
    /// LS 编号: 1831517
    /// LS 名称: 证券投资管理_结构化产品补仓回溯
    /// 子系统名称: 证投
    /// </summary>
    public class LS_证券投资管理_结构化产品补仓回溯 : LogicServiceBase<LSINPUT_证券投资管理_结构化产品补仓回溯, LSOUTPUT_证券投资管理_结构化产品补仓回溯>
    {
        public LS_证券投资管理_结构化产品补仓回溯()
        {
            
            Info.FunctionId = 1831517;
            Info.Name = "证券投资管理_结构化产品补仓回溯";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }
        /// <summary>
        /// companyId defaults to -1, and only the first element of the CallService result is
        /// returned.
        /// </summary>
        public LSOUTPUT_证券投资管理_结构化产品补仓回溯 Call( LSINPUT_证券投资管理_结构化产品补仓回溯 input, int companyId = -1 )
        {
            return CallService( input, companyId )[ 0 ];
        }
    }
}
