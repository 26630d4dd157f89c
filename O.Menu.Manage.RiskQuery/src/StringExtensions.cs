namespace O.Menu.Manage.RiskQuery
{
    /// <summary>String helpers this part's code calls as extension methods.</summary>
    internal static class StringExtensions
    {
        /// <summary>The format filled with the arguments (string.Format).</summary>
        public static string FormatWith(this string format, params object[] args)
        {
            return string.Format(format, args);
        }
    }
}
