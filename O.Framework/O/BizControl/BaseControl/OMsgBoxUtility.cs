using System;
using System.Drawing;
using System.Windows.Forms;
using O.Common.Public;

namespace O.BizControl.BaseControl
{
    /// <summary>
    /// The client's message boxes. clientOnly: the message concerns this client alone (the stand-in
    /// client keeps no message history elsewhere, so it changes nothing here).
    /// </summary>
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
        /// Asks yes or no: the question (title), with the detail (where there is one) under it, a
        /// warning sign where isWarning; focused names the button that has the focus (No, Button2
        /// and Cancel the second, the others the first). The box is modal to its owner and waits
        /// for the answer (topMost and countDown are not offered).
        /// </summary>
        public static bool ShowConfirmYesNo(IWin32Window owner, string title, FocusedMessageBoxButton focused, bool isWarning = false, string detail = null, bool topMost = false, int countDown = 0)
        {
            var message = string.IsNullOrEmpty(detail) ? title : title + Environment.NewLine + Environment.NewLine + detail;
            return MessageBox.Show(owner, message, isWarning ? "警告" : "确认", MessageBoxButtons.YesNo,
                isWarning ? MessageBoxIcon.Warning : MessageBoxIcon.Question, Default(focused)) == DialogResult.Yes;
        }

        /// <summary>Asks yes or no (clientOnly: the question concerns this client alone).</summary>
        public static bool ShowConfirmYesNo(IWin32Window owner, string text, FocusedMessageBoxButton focused, bool clientOnly)
        {
            return ShowConfirmYesNo(owner, text, focused, false, null);
        }

        public static bool ShowWarningYesNo(IWin32Window owner, string text, FocusedMessageBoxButton focused, bool clientOnly = false)
        {
            return MessageBox.Show(owner, text, "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, Default(focused)) == DialogResult.Yes;
        }

        /// <summary>A warning with its text in a colour (the stand-in's message box shows it plain) and, where given, a second line.</summary>
        public static bool ShowWarningYesNo(IWin32Window owner, string text, Color textColor, FocusedMessageBoxButton focused, bool clientOnly = false, string detail = null)
        {
            var message = string.IsNullOrEmpty(detail) ? text : text + Environment.NewLine + detail;
            return ShowWarningYesNo(owner, message, focused, clientOnly);
        }

        public static void ShowError(IWin32Window owner, string text, bool clientOnly = false)
        {
            MessageBox.Show(owner, text, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowSuccess(IWin32Window owner, string text, bool clientOnly = false)
        {
            MessageBox.Show(owner, text, "成功", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>Shows the failure's message under its title (an OException's, else 异常).</summary>
        public static void ShowException(IWin32Window owner, Exception ex, bool clientOnly = false)
        {
            var oex = ex as OException;
            MessageBox.Show(owner, ex.Message, oex != null ? oex.Title : "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>Shows the failure under the given title.</summary>
        public static void ShowException(IWin32Window owner, Exception ex, string title, bool clientOnly = false)
        {
            MessageBox.Show(owner, ex.Message, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private static MessageBoxDefaultButton Default(FocusedMessageBoxButton focused)
        {
            return focused == FocusedMessageBoxButton.No || focused == FocusedMessageBoxButton.NoButton || focused == FocusedMessageBoxButton.Button2 || focused == FocusedMessageBoxButton.Cancel
                ? MessageBoxDefaultButton.Button2 : MessageBoxDefaultButton.Button1;
        }
    }
}
