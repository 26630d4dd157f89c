/*
 * Holds ONE_W, the 10000 that one 万 stands for.
 */
namespace O.BizControl.Bank
{
    /// <summary>Units.</summary>
    public static class SysConstants
    {
        public const double ONE_W = 10000d;
    }
}
