/*
 * Sets up the futures delivery record query as function 1831020, with single-row input and output
 * and a 60-second timeout. Call returns only element 0 of what CallService gives back, so a caller
 * of Call sees a single row.
 */
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 期现投资-期货交割记录查询
    /// </summary>
    public class LS_期现投资_期货交割记录查询 : LogicServiceBase<LSINPUT_期现投资_期货交割记录查询, LSOUTPUT_期现投资_期货交割记录查询>
    {
        public LS_期现投资_期货交割记录查询()
        {
            Info.FunctionId = 1831020;
            Info.Name = "期现投资-期货交割记录查询";
            Info.SubSystem = SubSystem.证投;

            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        public LSOUTPUT_期现投资_期货交割记录查询 Call(LSINPUT_期现投资_期货交割记录查询 input, int companyId = -1)
        {
            return CallService(input, companyId)[0];
        }
    }
}
