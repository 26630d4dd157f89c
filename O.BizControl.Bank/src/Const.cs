namespace O.BizControl.Bank
{
    /// <summary>What a text column shows when it has no value.</summary>
    public static class Const
    {
        public const string NULLSTR = "";
    }
}
