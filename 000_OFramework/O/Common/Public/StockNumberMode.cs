namespace O.Common.Public
{
    /// <summary>How a share quantity is brought to whole lots of the minimum volume (零股处理).</summary>
    public enum StockNumberMode
    {
        /// <summary>Down to whole lots (整手).</summary>
        AContract,
        /// <summary>Kept in shares, odd lot and all.</summary>
        Shares,
        /// <summary>To the nearest whole lot.</summary>
        Lots,
        /// <summary>Up to whole lots, so the quantity covers the whole amount.</summary>
        ExceedMinGroup
    }
}
