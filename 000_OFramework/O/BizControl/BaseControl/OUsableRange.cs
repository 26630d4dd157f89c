namespace O.BizControl.BaseControl
{
    /// <summary>Which markets or uses an input control offers.</summary>
    public enum OUsableRange
    {
        All,
        Bank,
        First,
        IncludeAll,
        ReadOnly,
        UsableInAll,
        净价录入
    }
}
