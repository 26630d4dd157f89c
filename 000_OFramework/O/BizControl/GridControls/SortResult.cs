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
        Ascending = After
    }
}
