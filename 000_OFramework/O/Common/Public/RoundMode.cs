namespace O.Common.Public
{
    /// <summary>How a grid column rounds a number to its format's places (several names stand for each way).</summary>
    public enum RoundMode
    {
        /// <summary>Shown as it is.</summary>
        None = 0,
        KeepSourceValue = 0,
        /// <summary>Rounded half away from zero to the format's places.</summary>
        Round = 1,
        AwayFromZero = 1,
        Arith = 1,
        DEFAULT = 1,
        DefaultRound = 1,
        FOUR_NULL_FIVE_INTO = 1,
        ModeRound = 1,
        Round128 = 1,
        WHOLE_HALF_ADJUST = 1,
        按位数 = 1,
        /// <summary>Cut to the format's places.</summary>
        RoundDown = 2,
        Floor = 2,
        ROUND_DOWN = 2,
        直接舍弃 = 2
    }
}
