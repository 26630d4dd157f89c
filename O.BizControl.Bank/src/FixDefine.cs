namespace O.BizControl.Bank
{
    /// <summary>What a column shows when it has no value.</summary>
    public static class FixDefine
    {
        public const string HT_NullValue = "--";
    }
}
