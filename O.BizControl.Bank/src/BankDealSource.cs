namespace O.BizControl.Bank
{
    /// <summary>Where an inter-bank deal came from (DealSource): entered here, or a hedge.</summary>
    public static class BankDealSource
    {
        public const char 本地 = '1';
        public const char Hedg = '3';
    }
}
