namespace O.BizControl.BaseControl
{
    /// <summary>The securities a code box offers.</summary>
    public enum OUsableRange
    {
        All,
        Stock
    }
}
