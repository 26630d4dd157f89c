namespace O.Common.Public
{
    /// <summary>Texts the trade screens share: the yuan unit, the yield caption and the client's title.</summary>
    public static class HSConstants
    {
        public const string UNIT_REN_MIN_YIYUAN = "元";
        public const string FIXEDYEILD = "收益率";
        public const string SoftTitle = "O 交易客户端";
    }
}
