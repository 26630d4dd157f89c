namespace O.Common.Public
{
    /// <summary>The kind of number a grid column shows.</summary>
    public enum NumberDisplayFormat
    {
        /// <summary>An amount in units of ten thousand yuan, two places.</summary>
        Yuan_w2,
        /// <summary>A share amount or a price, in the given .NET format.</summary>
        Stock,
        /// <summary>A number as it is, in the given .NET format (no 万/亿 scaling).</summary>
        NoLarge,
        /// <summary>A composite format string, e.g. "{0:N2}".</summary>
        FormatStr,
        /// <summary>A .NET numeric format, e.g. "N0".</summary>
        NumberFormat
    }
}
