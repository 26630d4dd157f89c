namespace O.BizControl.Bank
{
    /// <summary>The filters of the bond deal list: deals still in force or all.</summary>
    public static class EnumBizDataMatchType
    {
        public const string Subsist = "Subsist";
        public const string Backdate = "Backdate";
    }
}
