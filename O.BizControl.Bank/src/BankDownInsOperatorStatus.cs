namespace O.BizControl.Bank
{
    /// <summary>What was done with a downstream report against an instruction.</summary>
    public enum BankDownInsOperatorStatus
    {
        已成交 = 'F',
        已撤单 = '4',
        已拒绝 = '8'
    }
}
