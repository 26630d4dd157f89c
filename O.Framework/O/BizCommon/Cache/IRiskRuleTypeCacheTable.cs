namespace O.BizCommon.Cache
{
    /// <summary>The cached risk rule types (风控规则类别), by rule type; the grids name it to show names for ids.</summary>
    public interface IRiskRuleTypeCacheTable : ICacheReader<IRiskRuleTypeCache>, ICacheInfo
    {
        IRiskRuleTypeCache GetPK(int ruleType);
    }
}
