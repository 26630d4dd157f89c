namespace O.FundGroupCommon
{
    /// <summary>The field names of the group tree's columns (IFundGroupSetData).</summary>
    public static class FundGroupSetColumns
    {
        public const string Name = "FundGroupName";
        public const string JoinType = "IsPublic";
        public const string SupportType = "FundGroupType";
        public const string Delete = "Delete";
        public const string Copy = "Copy";
    }
}
