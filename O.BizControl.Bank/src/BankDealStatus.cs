namespace O.BizControl.Bank
{
    /// <summary>A downstream (下行) deal's status in the trading system.</summary>
    public static class BankDealStatus
    {
        public const string 待询价 = "0";
        public const string 询价成功或无券直接合成 = "1";
        public const string 预处理插入成功 = "2";
        public const string 发送到市场 = "3";
        public const string 市场返回 = "4";
        public const string 待撤销 = "5";
        public const string 合成反转中 = "6";
        public const string 完成 = "F";
    }
}
