namespace O.BizControl.Bank
{
    /// <summary>The bond buy/sell directions (委托方向) of a bond order.</summary>
    public static class EntrustDirectionDefineEntity
    {
        public const int EnumBuyOut = 1;
        public const int EnumSellOut = 2;
    }
}
