using System;
using System.Windows.Forms;
using O.Common.GlobalContext;
using O.Common.Public;

namespace O.BizControl.BaseControl
{
    /// <summary>The client's message boxes.</summary>
    public static class OMsgBoxUtility
    {
        /// <summary>A tip box; shown on the owner's thread when called from another.</summary>
        public static void ShowTips(IWin32Window owner, string text, bool isWarning = false)
        {
            var control = owner as Control;
            if (control != null && control.InvokeRequired)
            {
                control.Invoke(new Action(() => ShowTips(owner, text, isWarning)));
                return;
            }
            MessageBox.Show(owner, text, "提示", MessageBoxButtons.OK, isWarning ? MessageBoxIcon.Warning : MessageBoxIcon.Information);
        }

        public static bool ShowConfirmYesNo(IWin32Window owner, string text)
        {
            return MessageBox.Show(owner, text, "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>A Yes/No question whose focused button is the one given; true for Yes.</summary>
        public static bool ShowConfirmYesNo(IWin32Window owner, string text, FocusedMessageBoxButton focused, bool isWarning)
        {
            return MessageBox.Show(owner, text, "确认", MessageBoxButtons.YesNo, isWarning ? MessageBoxIcon.Warning : MessageBoxIcon.Question,
                focused == FocusedMessageBoxButton.No ? MessageBoxDefaultButton.Button2 : MessageBoxDefaultButton.Button1) == DialogResult.Yes;
        }

        /// <summary>Shows the failure's message; needLog: whether it is written to the exception log too.</summary>
        public static void ShowException(IWin32Window owner, Exception ex, bool needLog)
        {
            if (needLog) GContext.Get<ILogManager>().LogException("OMsgBoxUtility", ex.Message, ex);
            ShowException(owner, ex);
        }

        /// <summary>Shows the failure's message under its title (an OException's, else 异常).</summary>
        public static void ShowException(IWin32Window owner, Exception ex)
        {
            var oex = ex as OException;
            MessageBox.Show(owner, ex.Message, oex != null ? oex.Title : "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
