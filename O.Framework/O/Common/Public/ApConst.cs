namespace O.Common.Public
{
    /// <summary>Constants of the client.</summary>
    public static class ApConst
    {
        /// <summary>The data right (in a fund's DataRight list) of the operator's own, tradeable funds.</summary>
        public const string DEFAULT_ID = "I";
    }
}
