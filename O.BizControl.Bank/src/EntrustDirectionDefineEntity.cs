namespace O.BizControl.Bank
{
    /// <summary>The bond buy/sell directions (委托方向) of a bond order: 3 债券买入, 4 债券卖出, as the bond confirm panel and the match grids number them.</summary>
    public static class EntrustDirectionDefineEntity
    {
        public const int EnumBuyOut = 3;
        public const int EnumSellOut = 4;
    }
}
