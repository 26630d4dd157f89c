namespace O.BizControl.Bank
{
    /// <summary>A deal's rollback status as the deal lists filter it.</summary>
    public enum RollBackStatus
    {
        正常 = '0',
        拒收 = '2'
    }
}
