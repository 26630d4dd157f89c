/*
 * A menu page that hosts the net-value monitoring panel, passes refresh requests on to it, and
 * when the page is opened or later changes visibility, selects the rule stored by the force-close
 * notification. The visibility handler is subscribed only once, on the first open, guarded by
 * ActivatedEventHolder; the rule and fund come from the ForceClearNotifyLocalParam singleton.
 */
using System;
using DevExpress.XtraEditors;
using O.BizControl.BaseControl;
using O.BizControl.FrameControl;
using O.Common.GlobalContext;

namespace O.Menu.Manage.RiskQuery
{

    /// <summary>
    ///   <para>交易的产品净值风险监控页面</para>
    /// </summary>
    [MenuRequiredCache("Future")]
    [MenuRequiredCache("Stock", "market_no:1,2,3,4,5,6,7,8,9,10,35,36")]
    public partial class RiskMonitorView : OMenuBase
    {
        public RiskMonitorView()
        {
            InitializeComponent();
        }

        public override void RefreshData()
        {
            unitNetMonitorPanel.RefreshData();
        }

        /// <summary>
        /// 强平提示菜单弹出时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RiskMonitorView_PluginOpened(object sender, EventArgs e)
        {
            // Subscribing only on the first open keeps repeated opens from adding duplicate
            // VisibleChanged handlers.
            if (!ActivatedEventHolder)
            {
                ActivatedEventHolder = true;
                this.VisibleChanged += new EventHandler(RiskMonitorView_VisibleChanged);

            }
            SelectRule();
        }

        private void RiskMonitorView_VisibleChanged(object sender, EventArgs e)
        {
            SelectRule();
        }



        /// <summary>
        /// 若是强平弹出则选中相应的规则
        /// </summary>
        private void SelectRule()
        {
            // The page must be hosted directly in an OPluginBase; otherwise an error is logged and
            // no rule is selected.
            var menu = this.Parent as O.BizControl.BaseControl.OPluginBase;
            if (menu == null)
            {
                GContext.Get<ILogManager>().LogMenu_Error("组件错误", "O.Menu.Manage.RiskQuery.RiskMonitorView的父级不是OPluginBase类型，请通知开发人员检查，以获取父级对象");
                return;
            }

            var InnerParams = menu.InnerParams;
            var ruleId = ForceClearNotifyLocalParam.GetInstance().RuleId;
            var fundId = ForceClearNotifyLocalParam.GetInstance().FundId;
            var layerFlag = 0;

            // A rule id of 0 means there is no pending force-close notification, so the panel's
            // selection is left as it is.
            if (ruleId != 0)
            {
                this.unitNetMonitorPanel.SelectRule(ruleId, fundId, layerFlag);
            }

        }

    }
}
