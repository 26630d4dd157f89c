namespace O.BizControl.Bank
{
    /// <summary>The filters of the outright-repo deal list: today's deals or all.</summary>
    public static class CacheMatchType
    {
        public const string ItemAppend = "ItemAppend";
        public const string BackDateAppend = "BackDateAppend";
    }
}
