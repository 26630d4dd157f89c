/*
 * Wraps the delete service: the constructor fills Info with function number 1831014, single-row
 * input and output, and a 60-second timeout. Call hands a delete input to CallService.
 */
using HSUCF.Communication;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.T2;
using O.Common.T2.ConvertableTypes;

//期现投资_出入金其他明细删除
namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 期现投资_出入金其他明细删除
    /// </summary>
    public class LS_期现投资_出入金其他明细删除 : LogicServiceBase<LSINPUT_期现投资_出入金其他明细删除, LSOUTPUT_期现投资_出入金其他明细删除>
    {
        /// <summary>
        /// 调用方法
        /// </summary>
        public LS_期现投资_出入金其他明细删除()
        {
            Info.FunctionId = 1831014;         //功能号
            Info.Name = "期现投资_出入金其他明细删除";          //功能中文名
            Info.SubSystem = SubSystem.证投;    //该功能所属的子系统
            Info.InputParamMode = ParamMode.单行;     //输入参数模式
            Info.OutputParamMode = ParamMode.单行;    //输出参数模式
            Info.TimeoutSeconds = 60;          //超时时间
        }

        //期现投资_出入金其他明细删除的Call方法重载
        public LSOUTPUT_期现投资_出入金其他明细删除 Call(LSINPUT_期现投资_出入金其他明细删除 input, int companyId=-1)
        {
            // Returns only the first element of CallService's result. companyId defaults to -1
            // when the caller gives none and is passed on unchanged.
            return CallService(input,companyId)[0];
        }
    }
}
