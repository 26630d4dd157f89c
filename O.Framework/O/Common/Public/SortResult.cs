namespace O.Common.Public
{
    /// <summary>
    /// The answer of a sort comparison: whether the first row goes before or after the second
    /// (several names stand for each answer).
    /// </summary>
    public enum SortResult
    {
        /// <summary>The first row goes before the second.</summary>
        Before = -1,
        /// <summary>The first row goes first (the larger value first).</summary>
        Descending = Before,
        Less = -1,
        LessThan = -1,
        Smaller = -1,
        SMaller = -1,
        Small = -1,
        Left = -1,
        Lefter = -1,
        AFirst = -1,
        data1_less_data2 = -1,
        Desc = -1,
        Minus = -1,
        /// <summary>The two rows keep their order.</summary>
        Equal = 0,
        Equals = 0,
        EqualThan = 0,
        /// <summary>The first row goes after the second.</summary>
        After = 1,
        Ascending = After,
        Greater = 1,
        GreaterThan = 1,
        Bigger = 1,
        Big = 1,
        Larger = 1,
        More = 1,
        Right = 1,
        Righter = 1,
        BFirst = 1,
        data1_more_data2 = 1,
        Asc = 1,
        MoreThan = 1,
        Add = 1,
        /// <summary>The first row does not go before the second (a two-answer sort's other answer).</summary>
        BiggerOrEqual = 1
    }
}
