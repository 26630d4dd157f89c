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
        金额
    }
}
