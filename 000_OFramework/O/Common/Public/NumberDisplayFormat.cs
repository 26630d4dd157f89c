namespace O.Common.Public
{
    /// <summary>The kind of number a grid column shows.</summary>
    public enum NumberDisplayFormat
    {
        /// <summary>An amount in units of ten thousand yuan, two places.</summary>
        Yuan_w2,
        /// <summary>A date as a number, yyyymmdd.</summary>
        DateNumber,
        /// <summary>A time as a number, HHmmss.</summary>
        Time
    }
}
