namespace O.BizControl.Bank
{
    /// <summary>The instruction statuses that the hub's status buttons take in.</summary>
    public enum EntrustInsStatusEnumPub
    {
        Completed = '1',
        PartialCompleted = '3',
        PartialOutstanding = '4'
    }
}
