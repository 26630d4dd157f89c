/*
 * Builds a composite risk panel. On top, a tab control holds a risk-monitor view and a fund-asset
 * view; below, a second tab control holds holdings, force-clear entrust, force-clear deal and
 * advisor entrust queries. The code here connects them. A fund chosen in either upper view is
 * pushed as FundId to all four lower query panels. The holdings and advisor panels ask the risk
 * monitor whether a fund may trade, and trades they send make the risk monitor refresh. Automatic
 * force clears that the risk monitor starts are carried out by the holdings panel.
 */
using System;
using System.Windows.Forms;
using O.BizControl.BaseControl;
using O.BizControl.GridControls;
using O.BizCommon.DerCache;
using O.BizCommon.EquityCache;
using O.BizCommon.Cache;
using O.BizCommon.H5Service;
using O.Common.LogicServiceDE;
using O.Common.Public;
using O.Common.LogicService;
using O.Common.LogicServiceEQ;
using O.Common.Skin;
using O.Common.GlobalContext;
using O.Common.Thread;
using System.ComponentModel;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using O.BizControl.FrameControl;
using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;

namespace O.Menu.Manage.RiskQuery
{
    [ToolboxItem(true)]
    public partial class UnitNetMonitorPanel : OUserControl
    {
        public UnitNetMonitorPanel()
        {
            InitializeComponent();

            // Event wiring runs only at runtime; in design mode the constructor stops after the
            // controls are built.
            if (FormHelper.IsDesignMode())
            {
                return;
            }

            InitEvent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (FormHelper.IsDesignMode())
            {
                return;
            }

            // Each runtime load reloads these three client caches from the server before the panel
            // is used.
            GContext.Get<IClientCacheReader>().OptionProperty.RefreshFromServer();
            GContext.Get<IClientCacheReader>().PriceInterval.RefreshFromServer();  
            GContext.Get<IClientCacheReader>().Stockholder.RefreshFromServer();
        }

        #region 事件注册
        private void InitEvent()
        {
            // The holdings and advisor panels share the same authority and send-trade handlers;
            // the entrust and deal query panels get neither.
            this.forceClearQueryHoldingPanel.GetTradeAuthority += 
                new ForceClearQueryHoldingPanel.GetTradeAuthorityEventHandle(
                    this.forceClearQueryHoldingPanel_GetTradeAuthority);
            
            this.forceClearQueryHoldingPanel.SendTrade +=
                new ForceClearQueryHoldingPanel.SendTradeEventHandle(
                    this.forceClearQueryHoldingPanel_SendTrade);

            this.forceClearEntrustQueryAdvisePanel.SendTrade += 
                new ForceClearEntrustQueryPanel.SendTradeEventHandle(
                this.forceClearQueryHoldingPanel_SendTrade);

            forceClearEntrustQueryAdvisePanel.GetTradeAuthority +=
            new ForceClearEntrustQueryPanel.GetTradeAuthorityEventHandle(
                forceClearQueryHoldingPanel_GetTradeAuthority);

            this.riskMonitorPanel.ForceClear +=
                new RiskMonitorPanel.AutomaticForceClear(this.riskMonitorPanel_ForceClear);

            this.fundAssetInfoPanel.FocusedRowChanged += new FundAssetInfoPanel.FocusedRowChangedEventHandler(fundAssetInfoPanel_FocusedRowChanged);
        }

        /// <summary>
        /// A trade sent from either the holdings or the advisor panel makes the risk monitor
        /// refresh its data.
        /// </summary>
        private void forceClearQueryHoldingPanel_SendTrade(object sender)
        {
            this.riskMonitorPanel.RefreshAfterForceClear();
        }

        private void riskMonitorPanel_ForceClear(object sender, int fundId, out bool dataCount)
        {
            // The holdings panel sets dataCount, and that value is handed back unchanged to the
            // risk monitor that raised the event.
            this.forceClearQueryHoldingPanel.AutomaticForceClear(sender, fundId, out dataCount);
        }

        private bool forceClearQueryHoldingPanel_GetTradeAuthority(object sender, int fundId)
        {
            // Trade authority for a fund comes from the risk monitor's status check, so both
            // subscribed panels follow the same rule.
            return riskMonitorPanel.FundTradeStatusCheck(fundId);
        }

        #endregion

        /// <summary>
        /// 强平持仓查询显示选中组合的持仓
        /// </summary>
        private void riskMonitorPanel1_FundIDTransEvent(object sender, RiskMonitorSelectionChangedEventArgs args)
        {
            //将持仓查询中的fundid置为当前选中的组合编码
            this.forceClearQueryHoldingPanel.FundId = args.FundId;
            // The same fund id goes to all four query panels, so their tabs stay on the fund
            // selected in the risk-monitor view.
            this.forceClearDealQueryPanel.FundId = args.FundId;
            this.forceClearEntrustQueryPanel.FundId = args.FundId;
            this.forceClearEntrustQueryAdvisePanel.FundId = args.FundId;
        }
        /// <summary>
        /// 强平持仓查询显示选中组合的持仓
        /// </summary>
        private void fundAssetInfoPanel_FocusedRowChanged(int fundId)
        {
            //将持仓查询中的fundid置为当前选中的组合编码
            this.forceClearQueryHoldingPanel.FundId = fundId;
            // This mirrors the risk-monitor handler for selections made on the asset-info tab.
            this.forceClearDealQueryPanel.FundId = fundId;
            this.forceClearEntrustQueryPanel.FundId = fundId;
            this.forceClearEntrustQueryAdvisePanel.FundId = fundId;
        }

        #region 内部方法

        /// <summary>
        /// 界面刷新
        /// </summary>
        public void RefreshData()
        {
            // The two upper panels refresh directly. Each lower query panel is refreshed
            // asynchronously and checked for null first.
            riskMonitorPanel.RefreshData();

            fundAssetInfoPanel.RefreshData();

            if (this.forceClearQueryHoldingPanel != null)
            {
                this.forceClearQueryHoldingPanel.AsynForceRefreshData();
            }

            if (this.forceClearDealQueryPanel != null)
            {
                this.forceClearDealQueryPanel.AsynForceRefreshData();
            }

            if (this.forceClearEntrustQueryPanel != null)
            {
                this.forceClearEntrustQueryPanel.AsynForceRefreshData();
            }

            if (this.forceClearEntrustQueryAdvisePanel != null)
            {
                this.forceClearEntrustQueryAdvisePanel.AsynForceRefreshData();
            }
        }

        private void oTabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching tabs asks the newly shown panel to re-apply its focused row, so the lower
            // panels can follow that tab's selection.
            if (oTabControl1.SelectedTab == this.tabPage1)
            {
                riskMonitorPanel.ReFocusRowChange();
            }
            else if (oTabControl1.SelectedTab == this.tabPage2)
            {
                fundAssetInfoPanel.ReFocusRowChange();
            }
        }

        public void SelectRule(int ruleId, int fundId, int assetId)
        {
            // The request is logged under the tag FundInfoPanel.SelectRule with the rule, fund and
            // asset ids.
            GContext.Get<ILogManager>().LogMenu("FundInfoPanel.SelectRule", string.Format("规则信息：{0}, 基金信息：{1}, 资产信息：{2}", ruleId, fundId, assetId));

            // The view switches to the risk-monitor tab only when the risk monitor reports that it
            // found the rule. Otherwise the current tab stays.
            if (riskMonitorPanel.SelectRule(ruleId, fundId, assetId))
            {
                this.oTabControl1.SelectTab(this.tabPage1);
            }
        }
        #endregion
    }
}
