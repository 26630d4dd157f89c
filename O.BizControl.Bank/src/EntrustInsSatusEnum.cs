namespace O.BizControl.Bank
{
    /// <summary>An inter-bank instruction's status (ins_status) as the instruction hub shows and filters it.</summary>
    public enum EntrustInsSatusEnum
    {
        Completed = '1',
        Partial_Completed = '2',
        Canceled = '3',
        Unable_Doned = '4',
        Stoped = '5',
        Pend_Doning = '6',
        Pend_Checked = '7',
        Check_Rejected = '8'
    }
}
