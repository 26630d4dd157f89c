namespace O.BizCommon.Cache
{
    /// <summary>The cached risk rule types (风控规则类别), by rule type (null where there is none).</summary>
    public class RiskRuleTypeCacheTable : CacheTable<IRiskRuleTypeCache, IRiskRuleTypeCache>, IRiskRuleTypeCacheTable
    {
        public RiskRuleTypeCacheTable()
            : base(o => (object)o.RuleType, null)
        {
        }

        public IRiskRuleTypeCache GetPK(int ruleType)
        {
            return Get(ruleType);
        }
    }
}
