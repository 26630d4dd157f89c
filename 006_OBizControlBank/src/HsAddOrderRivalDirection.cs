namespace O.BizControl.Bank
{
    /// <summary>A swap's direction: pay or receive the fixed rate (IrsType).</summary>
    public enum HsAddOrderRivalDirection
    {
        Pay = '1',
        Get = '2'
    }
}
