/*
 * Wraps the add service: the constructor fills Info with function number 1831012, single-row input
 * and output, and a 60-second timeout. Call hands an add input to CallService.
 */
using HSUCF.Communication;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.T2;
using O.Common.T2.ConvertableTypes;

//期现投资_出入金其他明细新增
namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 期现投资_出入金其他明细新增
    /// </summary>
    public class LS_期现投资_出入金其他明细新增 : LogicServiceBase<LSINPUT_期现投资_出入金其他明细新增, LSOUTPUT_期现投资_出入金其他明细新增>
    {
        /// <summary>
        /// 调用方法
        /// </summary>
        public LS_期现投资_出入金其他明细新增()
        {
            Info.FunctionId = 1831012;         //功能号
            Info.Name = "期现投资_出入金其他明细新增";          //功能中文名
            Info.SubSystem = SubSystem.证投;    //该功能所属的子系统
            Info.InputParamMode = ParamMode.单行;     //输入参数模式
            Info.OutputParamMode = ParamMode.单行;    //输出参数模式
            Info.TimeoutSeconds = 60;          //超时时间
        }

        //期现投资_出入金其他明细新增的Call方法重载
        public LSOUTPUT_期现投资_出入金其他明细新增 Call(LSINPUT_期现投资_出入金其他明细新增 input, int companyId=-1)
        {
            // Only the first element of CallService's result is returned. If the caller omits
            // companyId, it is -1 and is passed through as is.
            return CallService(input,companyId)[0];
        }
    }
}
