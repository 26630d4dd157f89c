/*
 * Shows a single reused dialog for picking the valuation exposure and editing shortcut keys. On
 * load it selects the index stored in RateExchangeInsParam.Instance.EnstructionFocus. OK saves the
 * shortcut keys and writes the chosen index back.
 */
using System;
using System.Windows.Forms;
using O.Common.Public;

namespace O.BizControl.Bank
{
    public partial class IrsInsParamForm : O.BizControl.BaseControl.FlatForm
    {
        private static IrsInsParamForm instance;
        public static IrsInsParamForm Instance
        {
            get
            {
                // A disposed form cannot be shown again, so a fresh one replaces it.
                if (instance == null || instance.IsDisposed)
                {
                    instance = new IrsInsParamForm();
                }
                return instance;
            }
        }

        private IrsInsParamForm()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skips reading the shared settings when the form is opened in the designer.
            if (FormHelper.IsDesignMode()) return;

            this.rblstEnstruction.SelectedIndex = RateExchangeInsParam.Instance.EnstructionFocus;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.oShortCutKeySet.UpDateShortCutKey();

            // Stores the index, so 0 is the first item and 1 the second.
            RateExchangeInsParam.Instance.EnstructionFocus = this.rblstEnstruction.SelectedIndex;

            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
