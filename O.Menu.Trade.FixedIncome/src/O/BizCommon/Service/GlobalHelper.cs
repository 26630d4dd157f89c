namespace O.BizCommon.Service
{
    /// <summary>Texts the business rows share.</summary>
    public static class GlobalHelper
    {
        /// <summary>Shown for a record the server withdrew or refused (its code no longer stands).</summary>
        public const string CodeError = "废单";
    }
}
