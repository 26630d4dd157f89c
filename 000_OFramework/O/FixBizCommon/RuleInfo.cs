namespace O.FixBizCommon
{
    /// <summary>A risk rule that a trial or an order touched (风控规则).</summary>
    public class RuleInfo
    {
    }
}
