namespace O.BizControl.Bank
{
    /// <summary>The filters of the match deal list: today's deals or all.</summary>
    public static class MatchType
    {
        public const string Today = "Today";
        public const string BackDate = "BackDate";
    }
}
