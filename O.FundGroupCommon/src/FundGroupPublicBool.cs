namespace O.FundGroupCommon
{
    /// <summary>The IsPublic text of a public group, as the presenter writes it.</summary>
    public static class FundGroupPublicBool
    {
        public const string True = "公共";
        public const string False = "私有";
    }
}
