namespace O.Common.GlobalContext
{
    /// <summary>The names the menu log is kept under.</summary>
    public static class LogTags
    {
        public const string TRADE = "交易";
    }
}
