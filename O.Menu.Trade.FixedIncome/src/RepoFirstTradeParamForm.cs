/*
 * Settings dialog that shows the saved next-focus choice in a two-option radio list on load, and
 * saves that choice and any shortcut-key edits when OK is clicked. The setting is stored as a
 * one-based string, while the list uses zero-based indexes.
 */
using HSUCF.Communication;
using O.BizControl;
using O.BizControl.BaseControl;
using O.BizControl.BaseControlEQ;
using O.BizControl.Print;
using O.Common.Public;
using O.Common.Skin;
using System;
using System.Globalization;
using System.Windows.Forms;

namespace O.Menu.Trade.FixedIncome
{
    public partial class RepoFirstTradeParamForm : FlatForm
    {
        private static RepoFirstTradeParamForm instance;
        /// <summary>
        /// Builds the form on first access and returns that same form afterwards.
        /// </summary>
        public static RepoFirstTradeParamForm Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new RepoFirstTradeParamForm();
                }
                return instance;
            }
        }

        public RepoFirstTradeParamForm()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (FormHelper.IsDesignMode())
                return;            
            // A stored "1" selects index 0. NumberStyles.None makes the parse throw on signs or
            // spaces.
            rblstNextFocus.SelectedIndex = int.Parse(RepoFirstTradeParams.Intance.NextFocus, NumberStyles.None) - 1;
           
        }

       

        private void btnOK_Click(object sender, EventArgs e)
        {
            oShortCutKeySet.UpDateShortCutKey();
            // Index 1 is saved as "2", matching the offset applied on load.
            RepoFirstTradeParams.Intance.NextFocus = (rblstNextFocus.SelectedIndex + 1).ToString();
        }
    }
}
