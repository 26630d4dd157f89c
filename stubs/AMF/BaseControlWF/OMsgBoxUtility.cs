// Stand-in for AMF.BaseControlWF.OMsgBoxUtility (AMF host framework): the client's message boxes.
using System;
using System.Windows.Forms;

namespace AMF.BaseControlWF
{
    public static class OMsgBoxUtility
    {
        public static void ShowTips(IWin32Window owner, string text, bool isWarning = false)
        {
            MessageBox.Show(owner, text, "提示", MessageBoxButtons.OK, isWarning ? MessageBoxIcon.Warning : MessageBoxIcon.Information);
        }

        public static void ShowSuccess(IWin32Window owner, string text, bool isWarning = false)
        {
            MessageBox.Show(owner, text, "成功", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>A warning; needLog also writes it to the client's public log.</summary>
        public static void ShowWarning(IWin32Window owner, string text, bool isWarning = true, bool needLog = false)
        {
            if (needLog)
                AMF.GlobalContext.GContext.Get<AMF.GlobalContext.ILogManager>().LogPublic("提示", text);
            MessageBox.Show(owner, text, "警告", MessageBoxButtons.OK, isWarning ? MessageBoxIcon.Warning : MessageBoxIcon.Information);
        }

        public static bool ShowConfirmYesNo(IWin32Window owner, string text, FocusedMessageBoxButton focused = FocusedMessageBoxButton.Yes)
        {
            return MessageBox.Show(owner, text, "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                focused == FocusedMessageBoxButton.No ? MessageBoxDefaultButton.Button2 : MessageBoxDefaultButton.Button1) == DialogResult.Yes;
        }

        /// <summary>Shows the failure's message under its title (an OException's, else 异常).</summary>
        public static void ShowException(IWin32Window owner, Exception ex, bool isWarning = false)
        {
            var oex = ex as AMF.Common.OException;
            MessageBox.Show(owner, ex.Message, oex != null ? oex.Title : "异常", MessageBoxButtons.OK,
                isWarning ? MessageBoxIcon.Warning : MessageBoxIcon.Error);
        }
    }
}
