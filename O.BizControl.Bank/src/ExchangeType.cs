namespace O.BizControl.Bank
{
    /// <summary>The exchanges (markets).</summary>
    public enum ExchangeType
    {
        NationalInterBankMarket = 5
    }
}
