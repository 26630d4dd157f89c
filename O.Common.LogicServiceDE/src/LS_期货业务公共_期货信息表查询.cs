/*
 * Binds the input and output classes to function 1401031 with a 60 second timeout, and Call
 * returns a single reply.
 */
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
    public class LS_期货业务公共_期货信息表查询 : LogicServiceBase<LSINPUT_期货业务公共_期货信息表查询, LSOUTPUT_期货业务公共_期货信息表查询>
    {
        public LS_期货业务公共_期货信息表查询()
        {
            Info.FunctionId = 1401031;
            Info.Name = "期货信息表查询";
            Info.SubSystem = SubSystem.期货每日清算;
            Info.InputParamMode = ParamMode.公共;
            Info.OutputParamMode = ParamMode.公共;
            Info.TimeoutSeconds = 60;
        }
        public LSOUTPUT_期货业务公共_期货信息表查询 Call(LSINPUT_期货业务公共_期货信息表查询 input, int companyId = -1)
        {
            // Only the first element of CallService's result is returned; companyId defaults to
            // -1.
            return CallService(input, companyId)[0];
        }
    }
}
