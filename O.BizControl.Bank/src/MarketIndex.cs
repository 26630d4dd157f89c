/*
 * One market, numbered 5 like BondMarket, ExchangeType and MarketEnumPub.
 */
namespace O.BizControl.Bank
{
    /// <summary>The markets.</summary>
    public enum MarketIndex
    {
        上海银行间 = 5
    }
}
