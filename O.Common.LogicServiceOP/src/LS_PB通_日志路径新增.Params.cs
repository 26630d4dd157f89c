namespace O.Common.LogicServiceOP
{
    /// <summary>PB通_日志路径新增's input; the service's callers set no field of it.</summary>
    public class LSINPUT_PB通_日志路径新增 : LSParamBase
    {
    }

    /// <summary>PB通_日志路径新增's output; the service's callers read no field of it.</summary>
    public class LSOUTPUT_PB通_日志路径新增 : LSParamBase
    {
    }
}
