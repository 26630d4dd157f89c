namespace O.Common.Public
{
    /// <summary>What a number NumberHelper.StockNumberFormat rounds counts: capital, yuan, an amount, a shown figure, lots.</summary>
    public enum StockNumberMode
    {
        Capital,
        Yuan,
        Amount,
        Display,
        StockHand,
        Auto,
        LotNumber,
        Round,
        RoundUp,
        金额,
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
