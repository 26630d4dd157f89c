namespace O.BizControl.Bank
{
    /// <summary>The business kinds of inter-bank instructions that the order panels place (InsDisplayType).</summary>
    public enum BankInsDisplayType
    {
        bank_issus_bond = 10,
        bank_ni_hui_gou = 11
    }
}
