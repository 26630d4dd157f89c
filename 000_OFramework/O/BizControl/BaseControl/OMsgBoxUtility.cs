using System;
using System.Windows.Forms;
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

        public static void ShowSuccess(IWin32Window owner, string text, bool showIcon = true)
        {
            MessageBox.Show(owner, text, "成功", MessageBoxButtons.OK, showIcon ? MessageBoxIcon.Information : MessageBoxIcon.None);
        }

        public static bool ShowConfirmYesNo(IWin32Window owner, string text)
        {
            return MessageBox.Show(owner, text, "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// Asks yes or no, with the detail (when there is one) under the question; focus names the
        /// button that has the focus (Yes and Button1 the first, the others the second).
        /// </summary>
        public static bool ShowConfirmYesNo(IWin32Window owner, string text, FocusedMessageBoxButton focus, bool showIcon,
            string detail = null, bool showDetailOnly = false, int timeoutSeconds = 0)
        {
            var message = string.IsNullOrEmpty(detail) ? text : text + Environment.NewLine + Environment.NewLine + detail;
            var defaultButton = focus == FocusedMessageBoxButton.Yes || focus == FocusedMessageBoxButton.Button1 || focus == FocusedMessageBoxButton.Button1Focused
                ? MessageBoxDefaultButton.Button1 : MessageBoxDefaultButton.Button2;
            return MessageBox.Show(owner, message, "确认", MessageBoxButtons.YesNo, showIcon ? MessageBoxIcon.Question : MessageBoxIcon.None, defaultButton) == DialogResult.Yes;
        }

        /// <summary>Shows the failure's message under its title (an OException's, else 异常); with showDetail the inner failures' messages too.</summary>
        public static void ShowException(IWin32Window owner, Exception ex, bool showDetail = false)
        {
            var oex = ex as OException;
            var text = ex.Message;
            if (showDetail)
                for (var inner = ex.InnerException; inner != null; inner = inner.InnerException)
                    if (!text.Contains(inner.Message)) text += Environment.NewLine + inner.Message;
            MessageBox.Show(owner, text, oex != null ? oex.Title : "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
