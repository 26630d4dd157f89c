namespace O.Common.Public
{
    /// <summary>The kind of number a grid column shows.</summary>
    public enum NumberDisplayFormat
    {
        /// <summary>An amount in units of ten thousand yuan, two places.</summary>
        Yuan_w2,
        /// <summary>A plain number.</summary>
        Number,
        Standard, Integer, Price, Volume, Double, Round, Custom, Normal, M2, CurrencyValue, TenThousand,
        ThousandFormatDown, ThousandthPlaces,
        /// <summary>A time of day held as HHmmss.</summary>
        Time,
        /// <summary>A time of day held as HHmmss (shown as HH:mm:ss).</summary>
        DateTime,
        价格格式, 数量格式
    }
}
