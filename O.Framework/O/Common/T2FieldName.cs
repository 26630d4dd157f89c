namespace O.Common
{
    /// <summary>
    /// T2 field names under the constant names that the logic services pack and read them by.
    /// </summary>
    public static class T2FieldName
    {
        public const string BEGIN_DATE = "begin_date";
        public const string DIMCLASS_ID = "dimclass_id";
        public const string END_DATE = "end_date";
        public const string FUND_ID = "fund_id";
        public const string INTER_CODE = "inter_code";
        public const string ROWS = "rows";
        public const string ROW_COUNT = "row_count";
        public const string RPT_ID = "rpt_id";
    }
}
