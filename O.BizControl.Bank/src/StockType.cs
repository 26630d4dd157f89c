namespace O.BizControl.Bank
{
    /// <summary>Security types (the securities' stock_type).</summary>
    public enum StockType
    {
        Repo = 9
    }
}
