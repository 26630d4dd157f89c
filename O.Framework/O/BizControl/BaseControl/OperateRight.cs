namespace O.BizControl.BaseControl
{
    /// <summary>The right on a fund or unit that a picker offers it for: reading its data, or trading in it.</summary>
    public enum OperateRight
    {
        Reading,
        Trade,
        BankInputRight,
        Instruction,
        查看
    }
}
