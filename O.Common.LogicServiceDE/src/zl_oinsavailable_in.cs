using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
    /// <summary>
    /// 指令可用查询的输入行：它的服务把这些行作为一个原始字段收发，没有调用方读写其中的字段
    /// </summary>
    public class zl_oinsavailable_in : LSParamBase
    {
    }
}
