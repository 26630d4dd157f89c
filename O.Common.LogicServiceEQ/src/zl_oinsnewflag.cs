namespace O.Common.LogicServiceEQ
{
    /// <summary>
    /// An instruction's viewed flag, the row 008's 期货指令_指令查看状态更新 sends
    /// (O.Common.LogicServiceDE.zl_oinsnewflag), under the name the equity callers use.
    /// </summary>
    public class zl_oinsnewflag : O.Common.LogicServiceDE.zl_oinsnewflag
    {
    }
}
