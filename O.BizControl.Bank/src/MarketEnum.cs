/*
 * IB and XSHB_XH are both 5: one value under two names.
 */
namespace O.BizControl.Bank
{
    /// <summary>The markets.</summary>
    public enum MarketEnum
    {
        IB = 5,
        XSHB_XH = 5
    }
}
