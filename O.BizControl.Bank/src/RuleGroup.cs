namespace O.BizControl.Bank
{
    /// <summary>Risk rule groups.</summary>
    public class RuleGroup
    {
        /// <summary>The group of rules a trial checks.</summary>
        public enum GroupType
        {
            PreviewOrder = 1
        }
    }
}
