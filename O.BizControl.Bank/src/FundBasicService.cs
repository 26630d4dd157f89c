/*
 * Holds one log module name, TradeParam, as a compile-time string constant.
 */
namespace O.BizControl.Bank
{
    /// <summary>Log module names.</summary>
    public static class FundBasicService
    {
        public const string TradeParamLogger = "TradeParam";
    }
}
