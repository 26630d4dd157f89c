namespace O.Common.Public
{
    /// <summary>How a shown number is rounded to its places (several names stand for each way).</summary>
    public enum RoundMode
    {
        /// <summary>The format's own rounding.</summary>
        Auto = 0,
        KeepSourceValue = 0,
        /// <summary>Cut off, not rounded.</summary>
        None = 1,
        RoundDown = 1,
        Floor = 1,
        ROUND_DOWN = 1,
        直接舍弃 = 1,
        /// <summary>Half to even.</summary>
        Normal = 2,
        /// <summary>Half away from zero.</summary>
        AwayFromZero = 3,
        Round = 3,
        Arith = 3,
        DEFAULT = 3,
        DefaultRound = 3,
        FOUR_NULL_FIVE_INTO = 3,
        ModeRound = 3,
        Round128 = 3,
        WHOLE_HALF_ADJUST = 3,
        按位数 = 3,
        没有舍入 = 4,
        /// <summary>Cut off (as None).</summary>
        Truncate = 1,
        /// <summary>The format's own rounding: half away from zero.</summary>
        Default = 3,
        /// <summary>Half away from zero at four places, then to the places asked.</summary>
        Use4 = 5
    }
}
