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
        单行 = 1,
        多行 = 2
    }
}
