using System;
using System.Windows.Forms;
using O.Common.GlobalContext;
using O.Common.Public;

namespace O.BizControl.BaseControl
{
    /// <summary>The client's message boxes.</summary>
    public static class OMsgBoxUtility
    {
        public static void ShowTips(IWin32Window owner, string text, bool isWarning = false)
        {
            MessageBox.Show(owner, text, "提示", MessageBoxButtons.OK, isWarning ? MessageBoxIcon.Warning : MessageBoxIcon.Information);
        }

        public static bool ShowConfirmYesNo(IWin32Window owner, string text)
        {
            return MessageBox.Show(owner, text, "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// Asks yes or no: title, and the detail under it (the title alone when there is none);
        /// focused picks the button that has the focus. The box is modal to its owner and waits for
        /// the answer (topMost and countDown, which the callers leave off, are not offered).
        /// </summary>
        public static bool ShowConfirmYesNo(IWin32Window owner, string title, FocusedMessageBoxButton focused, bool isWarning, string detail = null, bool topMost = false, int countDown = 0)
        {
            var defaultButton = focused == FocusedMessageBoxButton.No || focused == FocusedMessageBoxButton.NoButton
                ? MessageBoxDefaultButton.Button2 : MessageBoxDefaultButton.Button1;
            return MessageBox.Show(owner, string.IsNullOrEmpty(detail) ? title : detail, title, MessageBoxButtons.YesNo,
                isWarning ? MessageBoxIcon.Warning : MessageBoxIcon.Question, defaultButton) == DialogResult.Yes;
        }

        /// <summary>Shows the failure's message under its title (an OException's, else 异常).</summary>
        public static void ShowException(IWin32Window owner, Exception ex)
        {
            var oex = ex as OException;
            MessageBox.Show(owner, ex.Message, oex != null ? oex.Title : "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>Shows the failure; with log it is also written to the client's log.</summary>
        public static void ShowException(IWin32Window owner, Exception ex, bool log)
        {
            if (log)
            {
                var oex = ex as OException;
                GContext.Get<ILogManager>().LogException(oex != null ? oex.Title : "异常", ex.Message, ex);
            }
            ShowException(owner, ex);
        }

        /// <summary>Shows the failure under the given title; with log it is also written to the client's log.</summary>
        public static void ShowException(IWin32Window owner, Exception ex, string title, bool log)
        {
            if (log) GContext.Get<ILogManager>().LogException(title, ex.Message, ex);
            ShowException(owner, ex, title);
        }

        /// <summary>Shows the failure under the given title.</summary>
        public static void ShowException(IWin32Window owner, Exception ex, string title)
        {
            MessageBox.Show(owner, ex.Message, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
