namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// PB通_日志路径查询: LSControllerOP builds it and lists its Info; no screen calls it, so it has no Call,
    /// and no caller tells its function id or its fields.
    /// </summary>
    public class LS_PB通_日志路径查询 : LogicServiceBase<LSINPUT_PB通_日志路径查询, LSOUTPUT_PB通_日志路径查询>
    {
        public LS_PB通_日志路径查询()
        {
            Info.Name = "PB通_日志路径查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }
    }

    public class LSINPUT_PB通_日志路径查询 : LSParamBase
    {
    }

    public class LSOUTPUT_PB通_日志路径查询 : LSParamBase
    {
    }
}
