namespace O.BizControl.GridControls
{
    /// <summary>How a sort delegate orders two records: the first before (Less, Minus) or after (More, Add).</summary>
    public enum SortResult
    {
        Less = -1,
        Minus = -1,
        More = 1,
        Add = 1
    }
}
