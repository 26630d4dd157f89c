/*
 * Binds remote function 1830318 with single-row input and output and a 60-second timeout, and Call
 * returns the first reply row for the given company id, which defaults to -1.
 */
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
///<summary>
///"PB通_成交查询导入"服务(功能号1830318)
///</summary>
public class LS_PB通_成交查询导入 : LogicServiceBase<LSINPUT_PB通_成交查询导入, LSOUTPUT_PB通_成交查询导入>
{
    public LS_PB通_成交查询导入()
    {
        Info.FunctionId = 1830318;
        Info.Name = "PB通_成交查询导入";
        Info.SubSystem = SubSystem.证投;
        Info.InputParamMode = ParamMode.单行;
        Info.OutputParamMode = ParamMode.单行;
        Info.TimeoutSeconds = 60;

    }

    public LSOUTPUT_PB通_成交查询导入 Call(LSINPUT_PB通_成交查询导入 input, int companyId = -1)
    {
        return CallService(input, companyId)[0];
    }

}
}
