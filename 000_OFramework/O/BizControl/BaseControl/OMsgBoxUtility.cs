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

        public static bool ShowConfirmYesNo(IWin32Window owner, string text)
        {
            return MessageBox.Show(owner, text, "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// Asks yes or no, the focused button first, under the caption (null: 确认); rightAlign
        /// aligns the text right, options are more MessageBoxOptions.
        /// </summary>
        public static bool ShowConfirmYesNo(IWin32Window owner, string text, FocusedMessageBoxButton focusedButton, bool isWarning,
            string caption, bool rightAlign, int options)
        {
            var boxOptions = (MessageBoxOptions)options | (rightAlign ? MessageBoxOptions.RightAlign : 0);
            return MessageBox.Show(owner, text, caption ?? "确认", MessageBoxButtons.YesNo,
                isWarning ? MessageBoxIcon.Warning : MessageBoxIcon.Question,
                focusedButton == FocusedMessageBoxButton.Second ? MessageBoxDefaultButton.Button2 : MessageBoxDefaultButton.Button1,
                boxOptions) == DialogResult.Yes;
        }

        public static void ShowError(IWin32Window owner, string text, bool isWarning = false)
        {
            MessageBox.Show(owner, text, "错误", MessageBoxButtons.OK, isWarning ? MessageBoxIcon.Warning : MessageBoxIcon.Error);
        }

        /// <summary>Shows the failure's message under its title (an OException's, else 异常).</summary>
        public static void ShowException(IWin32Window owner, Exception ex)
        {
            var oex = ex as OException;
            MessageBox.Show(owner, ex.Message, oex != null ? oex.Title : "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// The same, with the messages of the exceptions it wraps below its own (the inner one
        /// says what failed); isWarning shows it as a warning.
        /// </summary>
        public static void ShowException(IWin32Window owner, Exception ex, bool isWarning)
        {
            var oex = ex as OException;
            ShowException(owner, ex, oex != null ? oex.Title : "异常", isWarning);
        }

        public static void ShowException(IWin32Window owner, Exception ex, string title, bool isWarning)
        {
            var text = ex.Message;
            for (var inner = ex.InnerException; inner != null; inner = inner.InnerException)
                if (!text.Contains(inner.Message)) text += Environment.NewLine + inner.Message;
            MessageBox.Show(owner, text, title, MessageBoxButtons.OK, isWarning ? MessageBoxIcon.Warning : MessageBoxIcon.Error);
        }
    }
}
