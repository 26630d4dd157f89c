using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace O.EquityCommon
{
    /// <summary>Shows the results of a batch action, item by item.</summary>
    public static class ResultForm
    {
        /// <summary>
        /// Shows the items in a result dialog titled title, with the summary that fits: allText when
        /// every item succeeded, partText when some failed, failText when all failed (an empty text
        /// shows no summary). True when the dialog is closed with OK.
        /// </summary>
        public static bool ShowCustomInfo<T>(IWin32Window owner, List<T> info, string title, bool autoTrigger = false,
            string allText = null, string partText = null, string failText = null) where T : IResultForm
        {
            int failed = info.Count(i => i.ErrorNo != 0 || !string.IsNullOrEmpty(i.ErrorInfo));
            using (var dialog = new EntrustOrInsResult<T>(info, title, autoTrigger))
            {
                dialog.CustomRow = 1;
                dialog.CustomLableText1 = failed == 0 ? allText : failed < info.Count ? partText : failText;
                return dialog.ShowDialog(owner) == DialogResult.OK;
            }
        }
    }
}
