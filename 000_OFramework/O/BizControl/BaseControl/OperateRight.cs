namespace O.BizControl.BaseControl
{
    /// <summary>The right on funds and asset units that a fund/asset choice lists them by.</summary>
    public enum OperateRight
    {
        BankInputRight,
        Instruction,
        Trade,
        查看
    }
}
