/*
 * Binds service 1831510 to its input and output classes. The constructor stores the function id,
 * name, subsystem, ParamMode.单行 for both directions and a 60-second timeout in Info, and Call
 * relies on these.
 */
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 
    /// LogicService 功能描述: 
    /// 
    /// 投资管理_资金成本计算明细查询
    /// LS 编号: 1831510
    /// LS 名称: 证券投资管理_资金成本计算明细查询
    /// 子系统名称: 证投
    /// </summary>
    public class LS_证券投资管理_资金成本计算明细查询 : LogicServiceBase<LSINPUT_证券投资管理_资金成本计算明细查询, LSOUTPUT_证券投资管理_资金成本计算明细查询>
    {
        public LS_证券投资管理_资金成本计算明细查询()
        {
            
            Info.FunctionId = 1831510;
            Info.Name = "证券投资管理_资金成本计算明细查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }
        /// <summary>
        /// Passes companyId through, with -1 as its default, and returns just the first element
        /// that CallService gives back.
        /// </summary>
        public LSOUTPUT_证券投资管理_资金成本计算明细查询 Call( LSINPUT_证券投资管理_资金成本计算明细查询 input, int companyId = -1 )
        {
            return CallService( input, companyId )[ 0 ];
        }
    }
}
