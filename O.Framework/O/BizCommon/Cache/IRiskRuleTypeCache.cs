namespace O.BizCommon.Cache
{
    /// <summary>A risk rule type (风控规则类别) and its name.</summary>
    public interface IRiskRuleTypeCache : ICachePersistent
    {
        int RuleType { get; }
        string RuleTypeName { get; }
    }
}
