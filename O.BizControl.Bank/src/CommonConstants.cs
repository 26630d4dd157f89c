namespace O.BizControl.Bank
{
    /// <summary>Texts and formats the bond information strips share.</summary>
    public static class CommonConstants
    {
        /// <summary>The key of "other" in the coupon frequency dictionary (60041).</summary>
        public const string BondInterestFreq_Other = "9";
        public const string DateFormate = "yyyy-MM-dd";
        public const string Day = "天";
        public const string DoubleHyphen = "--";
        public const string Percent = "%";
    }
}
