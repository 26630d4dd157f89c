/*
 * 正常 is 1 and 重要 is 2, matching the texts in CustomNameCache.InsPriority1 and InsPriority2.
 */
namespace O.BizControl.Bank
{
    /// <summary>An instruction's priority.</summary>
    public enum EntrustInsPriorityEnumPub
    {
        正常 = 1,
        重要 = 2
    }
}
