namespace O.BizControl.GridControls
{
    /// <summary>The answer of a sort comparison: whether the first row goes before or after the second.</summary>
    public enum SortResult
    {
        Before = -1,
        After = 1,
        /// <summary>The first row goes first (the larger value first).</summary>
        Descending = Before,
        /// <summary>The first row goes after.</summary>
        Ascending = After,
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
