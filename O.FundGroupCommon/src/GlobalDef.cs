namespace O.FundGroupCommon
{
    /// <summary>The fund-group screen's fixed texts: the default group's name and the mark of a copy.</summary>
    public static class GlobalDef
    {
        public const string StrConstsDefaultGroupName = "我的组合";

        public const string StrConstsCopyStr = "_复制";
    }
}
