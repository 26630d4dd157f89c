namespace O.Common.Public
{
    /// <summary>The kind of number a grid column shows; the column's format string says how.</summary>
    public enum NumberDisplayFormat
    {
        /// <summary>An amount in units of ten thousand yuan, two places.</summary>
        Yuan_w2,
        /// <summary>A whole number or a number shown by its format string (dates as "0000/00/00").</summary>
        Int,
        /// <summary>A decimal number (two places when no format is given).</summary>
        f,
        /// <summary>A time of day held as HHmmss.</summary>
        f14,
        /// <summary>A number shown without trailing zeros.</summary>
        NoEndZero0,
        /// <summary>A time or a common figure shown by its format string.</summary>
        CommonTime
    }
}
