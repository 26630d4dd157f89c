namespace O.Common.Public
{
    /// <summary>The company's system parameters the screens follow.</summary>
    public static class PubSysParamHelper
    {
        /// <summary>Whether instructions carry a priority (listed first by it, with a priority column).</summary>
        public static bool InsPriorityEnabled { get; set; }
    }
}
