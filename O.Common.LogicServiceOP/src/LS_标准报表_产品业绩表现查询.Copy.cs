/*
 * Configures a single-row remote logic service call and returns the first row of its reply.
 */
using HSUCF.Communication;
using O.Common.Public;

// ReSharper disable RedundantNameQualifier
namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 标准报表_产品业绩表现查询_STK_Framework逻辑业务
    /// </summary>
    public class LS_标准报表_产品业绩表现查询 : LogicServiceBase<LSINPUT_标准报表_产品业绩表现查询, LSOUTPUT_标准报表_产品业绩表现查询>
    {
        public LS_标准报表_产品业绩表现查询()
        {
            Info.FunctionId = 1860106;
            Info.Name = "标准报表_产品业绩表现查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }
        
        /// <summary>
        /// 调用此逻辑服务。注意：当逻辑服务功能调整后，此处的方法签名可能会随之变化。
        /// </summary>
        public LSOUTPUT_标准报表_产品业绩表现查询 Call(LSINPUT_标准报表_产品业绩表现查询 input, int companyId = -1)
        {
            // Only row [0] is returned, and an empty reply list makes this index throw
            // ArgumentOutOfRangeException.
            return CallService(input, companyId)[0];
        }
    }
}
