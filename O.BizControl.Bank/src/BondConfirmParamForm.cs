/*
 * A one-checkbox dialog that shows and edits the NeedUnion flag on the shared BondTradeParam
 * object. The form is reached through a singleton property that creates it on first use and again
 * after disposal. Loading copies the stored flag into the checkbox, and only the OK click copies
 * it back.
 */
using System;
using System.Windows.Forms;

using O.BizControl.BaseControl;
using O.Common.GlobalContext;
using O.Common.Public;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 比价参数设置
    /// </summary>
    public partial class BondConfirmParamForm : FlatForm
    {
        private static BondConfirmParamForm instance;

        /// <summary>
        /// 比价参数设置_单例
        /// </summary>
        public static BondConfirmParamForm Instance
        {
            get
            {
                // A disposed form cannot be shown again, so a closed and disposed instance is
                // replaced by a new one.
                if (instance == null || instance.IsDisposed)
                {
                    instance = new BondConfirmParamForm();
                }

                return instance;
            }
        }

        /// <summary>
        /// ctor
        /// </summary>
        private BondConfirmParamForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// OnLoad
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (FormHelper.IsDesignMode())
            {
                return;
            }

            // Replaces the checkbox's designer default of checked with the stored setting.
            chkLianDong.Checked = BondTradeParam.Instance.NeedUnion;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Cancel closes through its DialogResult without reaching this handler, so the setting
            // changes only on OK.
            BondTradeParam.Instance.NeedUnion = chkLianDong.Checked;
        }
    }
}
