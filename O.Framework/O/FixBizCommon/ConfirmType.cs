namespace O.FixBizCommon
{
    /// <summary>A risk-checked row's outcome: executable, breaking a rule (may go on), or not executable.</summary>
    public enum ConfirmType
    {
        可执行 = 0,
        触犯风控 = 1,
        不可执行 = 2
    }
}
