using System.ComponentModel;

namespace O.Common.Public
{
    /// <summary>Helpers for forms and controls.</summary>
    public static class FormHelper
    {
        /// <summary>Whether the code runs inside a forms designer rather than the client.</summary>
        public static bool IsDesignMode()
        {
            return LicenseManager.UsageMode == LicenseUsageMode.Designtime;
        }
    }
}
