namespace O.BizControl.Bank
{
    /// <summary>Entries of the swap dictionaries (tenors and payment periods) that the swap order checks.</summary>
    public static class BankDictionaryConst
    {
        public const string BankDicIrsLimitTime1D = "1D";
        public const string BankDicIrsLimitTime2D = "2D";
        public const string BankDicIrsLimitTime7D = "7D";
        public const string BankDicIrsLimitTime1M = "1M";
        public const string BankDicIrsLimitTime3M = "3M";
        public const string BankDicIRsFixRatePeriod5D = "5D";
        public const string BankDicIrsPeriodMatch = "0D";
        public const string BankDicIrsPeriodM = "1M";
        public const string BankDicIrsPeriodQ = "3M";
    }
}
