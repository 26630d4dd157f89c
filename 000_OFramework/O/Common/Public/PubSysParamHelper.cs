namespace O.Common.Public
{
    /// <summary>The system parameters (系统参数) the screens consult.</summary>
    public static class PubSysParamHelper
    {
        /// <summary>Whether instructions carry a priority that orders them (指令优先级启用); off unless the start turns it on.</summary>
        public static bool InsPriorityEnabled { get; set; }
    }
}
