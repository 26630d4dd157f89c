namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// Values are explicit codes, not a sequence; 证投 sits out of order.
    /// </summary>
    public enum SubSystem
    {
        用户中心 = 1,
        基础公共 = 3316,
        业务公共 = 3317,
        权益类业务 = 3318,
        衍生品业务 = 3319,
        固收业务 = 3320,
        证投 = 3302
    }
    /// <summary>
    /// Number of parameter rows a request carries.
    /// </summary>
    public enum ParamMode
    {
        无 = 0,
        无参数 = 无,
        单行 = 1,
        多行 = 2,
        /// <summary>LogicServiceInfo's default before a service sets its modes: rows read as they come.</summary>
        DataTable_Old = 3
    }
}
