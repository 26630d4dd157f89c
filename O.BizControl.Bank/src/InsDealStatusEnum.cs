namespace O.BizControl.Bank
{
    /// <summary>An instruction's deal status, as its dictionary (310008) names it.</summary>
    public static class InsDealStatusEnum
    {
        public const string Pending = "未成交";
        public const string DealedPartial = "部分成交";
        public const string DealedAll = "全部成交";
        public const string Dealed = "已成交";
    }
}
