namespace O.BizControl.Bank
{
    /// <summary>Which business date a position asks the session for (the market it is of).</summary>
    public static class T2CalType
    {
        public const int Real = 5;
    }
}
