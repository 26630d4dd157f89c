namespace O.Common.GlobalContext
{
    /// <summary>The timed stages of one T2 call.</summary>
    public enum T2StopwatchLogName
    {
        打包,
        调用,
        读取返回
    }
}
