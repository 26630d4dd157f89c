namespace O.Common.GlobalContext
{
    /// <summary>The third-level subjects of the menu log (which step of an operation a line records).</summary>
    public enum L3Operation
    {
        触发,
        完成
    }
}
