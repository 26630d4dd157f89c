namespace O.BizControl.Bank
{
    /// <summary>The filters of the swap deal list: all deals or today's.</summary>
    public static class FixConstant
    {
        public const string DATAMATCH_BACKDATE = "BackDate";
        public const string DATAMATCH_LATESTDATE = "LatestDate";
    }
}
