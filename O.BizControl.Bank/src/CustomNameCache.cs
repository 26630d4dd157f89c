namespace O.BizControl.Bank
{
    /// <summary>The outright-repo result grid's hand-drawn columns and the priority texts.</summary>
    public static class CustomNameCache
    {
        public const string EntrustDirection = "EntrustDirection";
        public const string InsPriority = "InsPriority";
        public const string InsPriority1 = "正常";
        public const string InsPriority2 = "重要";
    }
}
