namespace O.BizControl.Bank
{
    /// <summary>Reads a text of the part's resources.</summary>
    public static class ResourceHelper
    {
        /// <summary>The resource's text, trimmed ("" for none).</summary>
        public static string GetString(string resource)
        {
            return (resource ?? "").Trim();
        }
    }
}
