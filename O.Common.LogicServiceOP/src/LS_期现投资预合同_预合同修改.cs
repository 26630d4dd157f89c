/*
 * Configures and calls the modify-pre-contract service. The constructor sets function id 1831203,
 * single-row input and output, and a 60-second timeout. Call passes the input and companyId to
 * CallService and returns the first output row.
 */
using HSUCF.Communication;
using O.Common.GlobalContext;


namespace O.Common.LogicServiceOP
{
    /// <summary>
    ///LS_期现投资预合同_预合同修改 [期现投资预合同_预合同修改]:<br/>
    ///期现投资预合同_预合同修改
    /// </summary>
    public class LS_期现投资预合同_预合同修改 : LogicServiceBase<LSINPUT_期现投资预合同_预合同修改,LSOUTPUT_期现投资预合同_预合同修改>
    {
        /// <summary>
        ///期现投资预合同_预合同修改
        /// </summary>
        public LS_期现投资预合同_预合同修改()
        {
            Info.FunctionId = 1831203;
            Info.Name = "期现投资预合同_预合同修改";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }
        
        /// <summary>
        /// 执行逻辑服务
        /// 期现投资预合同_预合同修改
        /// </summary>
        /// <param name="input">输入参数</param>
        /// <param name="companyId">公司Id</param>
        /// <returns>返回输出参数</returns>
        public LSOUTPUT_期现投资预合同_预合同修改 Call(LSINPUT_期现投资预合同_预合同修改 input, int companyId = -1)
        {
            // Only element 0 is returned, matching the single-row output mode; companyId is -1
            // when the caller omits it.
            return CallService(input, companyId)[0];
        }
    }

}
