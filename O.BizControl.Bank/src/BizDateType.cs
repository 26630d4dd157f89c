namespace O.BizControl.Bank
{
    /// <summary>Which business date a screen asks the session for (the market it is of).</summary>
    public static class BizDateType
    {
        public const int NaturalDate = 5;
    }
}
