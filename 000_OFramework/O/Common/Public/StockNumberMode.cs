namespace O.Common.Public
{
    /// <summary>How NumberHelper.StockNumberFormat brings a quantity to whole lots.</summary>
    public enum StockNumberMode
    {
        Auto,
        LotNumber,
        Round,
        RoundUp,
        金额
    }
}
