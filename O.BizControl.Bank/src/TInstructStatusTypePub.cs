namespace O.BizControl.Bank
{
    /// <summary>An instruction's status as the hub's buttons check it.</summary>
    public enum TInstructStatusTypePub
    {
        ITS_TRADING = '1',
        ITS_REPEALED = '4',
        ITS_ROLLBACK = '5'
    }
}
