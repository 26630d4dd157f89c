/*
 * One market, InterMarket, numbered 5 like BondMarket and ExchangeType here.
 */
namespace O.BizControl.Bank
{
    /// <summary>The markets.</summary>
    public enum MarketEnumPub
    {
        InterMarket = 5
    }
}
