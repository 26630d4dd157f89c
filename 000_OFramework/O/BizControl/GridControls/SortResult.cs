namespace O.BizControl.GridControls
{
    /// <summary>How a SortFunc places its first row against its second: before it (Less), after it (Greater) or level.</summary>
    public enum SortResult
    {
        Less = -1,
        Smaller = -1,
        LessThan = -1,
        Equal = 0,
        EqualThan = 0,
        Greater = 1,
        Larger = 1,
        MoreThan = 1
    }
}
