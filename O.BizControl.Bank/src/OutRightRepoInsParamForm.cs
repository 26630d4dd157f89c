/*
 * Shows one shared settings dialog: on load it fills the checkbox and three radio lists from
 * OutRightRepoInsParam.Instance, and on OK it writes them back. The next and risk lists are stored
 * as one-based strings, but clear speed is stored as the zero-based index.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using O.Common.Public;
using O.BizControl.BaseControl;
namespace O.BizControl.Bank
{
    public partial class OutRightRepoInsParamForm : FlatForm
    {
        private static OutRightRepoInsParamForm instance;

        private OutRightRepoInsParamForm()
        {
            InitializeComponent();
        }

        public static OutRightRepoInsParamForm Instance
        {
            get
            {
                // Recreates the form after it has been closed and disposed, so callers always get
                // a usable instance.
                if (instance == null || instance.IsDisposed)
                {
                    instance = new OutRightRepoInsParamForm();
                }
                return instance;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (FormHelper.IsDesignMode())
            {
                return;
            }
            chkLianDong.Checked = OutRightRepoInsParam.Instance.NeedUnion;
            // NumberStyles.None accepts digits only, so a stored value with a sign or spaces
            // throws FormatException.
            rblstClearSpeed.SelectedIndex = Int32.Parse(OutRightRepoInsParam.Instance.ClearSpeedFocus, NumberStyles.None);
            // A stored "1" selects index 0; btnOK_Click adds one back when saving.
            rblstNextFocus.SelectedIndex = Int32.Parse(OutRightRepoInsParam.Instance.NextFocus, NumberStyles.None)-1;
            rblstRiskFocus.SelectedIndex = Int32.Parse(OutRightRepoInsParam.Instance.RiskFocus, NumberStyles.None) - 1;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
             // Values are copied back only here, so closing with Cancel leaves the shared
             // parameters unchanged.
             oShortCutKeySet.UpDateShortCutKey();
             OutRightRepoInsParam.Instance.NeedUnion = chkLianDong.Checked;
             OutRightRepoInsParam.Instance.ClearSpeedFocus = rblstClearSpeed.SelectedIndex.ToString();
             OutRightRepoInsParam.Instance.NextFocus = (rblstNextFocus.SelectedIndex+1).ToString();
             OutRightRepoInsParam.Instance.RiskFocus = (rblstRiskFocus.SelectedIndex + 1).ToString();
        }
    }
}
