namespace O.BizControl.Fixed
{
    /// <summary>The entrust directions of a plain fixed-income bond trade (债券买入, 债券卖出).</summary>
    public static class FixedConst
    {
        public const int I_CODE_FIXED_BUY = 3;
        public const int I_CODE_FIXED_SALE = 4;
    }
}
