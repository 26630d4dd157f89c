namespace O.Common.Public
{
    /// <summary>How a shown number is rounded to its places.</summary>
    public enum RoundMode
    {
        /// <summary>The format's own rounding.</summary>
        Auto,
        /// <summary>Cut off, not rounded.</summary>
        None,
        /// <summary>Half to even.</summary>
        Normal,
        /// <summary>Half away from zero.</summary>
        AwayFromZero,
        没有舍入,
        /// <summary>Half away from zero (as AwayFromZero).</summary>
        Round,
        /// <summary>Cut off (as None).</summary>
        Truncate
    }
}
