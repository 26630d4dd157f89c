using System.Collections.Generic;
using System.Windows.Forms;

namespace O.FixBizCommon
{
    /// <summary>Shows the rows of a check that did not pass (such as the rules a risk trial touched) in a result dialog.</summary>
    public static class ResultForm
    {
        /// <param name="shortcut">Whether the dialog closes on its shortcut keys.</param>
        /// <param name="active">The summary line's verb.</param>
        /// <param name="excludeFields">Columns not shown (names of the rows' fields).</param>
        public static bool ShowCustomInfo<T>(IWin32Window owner, List<T> data, string title, bool shortcut, string active, params string[] excludeFields)
            where T : IResultForm
        {
            using (var dialog = new EntrustOrInsResult<T>(data, title, shortcut) { Active = active })
            {
                return dialog.ShowDialog(owner) == DialogResult.OK;
            }
        }
    }
}
