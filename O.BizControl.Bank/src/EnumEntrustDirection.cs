namespace O.BizControl.Bank
{
    /// <summary>A repo deal's direction as a downstream report gives it.</summary>
    public enum EnumEntrustDirection
    {
        正回购 = '3',
        逆回购 = '4'
    }
}
