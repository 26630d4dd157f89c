/*
 * Each constant's value equals its own identifier, so code that picks a hand-drawn column by its
 * field name compares against the same text; CustomNameCache.EntrustDirection holds the identical
 * string.
 */
namespace O.BizControl.Bank
{
    /// <summary>The downstream instruction grid's columns that are drawn by hand.</summary>
    public static class ColName
    {
        public const string EntrustDirection = "EntrustDirection";
        public const string FirstBackInterestRate = "FirstBackInterestRate";
        public const string InsDealStatus = "InsDealStatus";
        public const string InsStatus = "InsStatus";
        public const string ReportBackRate = "ReportBackRate";
        public const string ReportRepoRate = "ReportRepoRate";
        public const string TermToMaturity = "TermToMaturity";
    }
}
