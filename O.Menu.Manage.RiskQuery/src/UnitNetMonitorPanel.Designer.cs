using O.Common.Public;

namespace O.Menu.Manage.RiskQuery
{
    public partial class UnitNetMonitorPanel
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlRiskMonitorView = new O.BizControl.BaseControl.OPanel();
            this.oTabControl1 = new O.BizControl.BaseControl.OTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.pnlRiskMonitor = new O.BizControl.BaseControl.OPanel();
            this.top = new O.BizControl.BaseControl.OSeparateLabel();
            this.riskMonitorPanel = new O.Menu.Manage.RiskQuery.RiskMonitorPanel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.fundAssetInfoPanel = new O.Menu.Manage.RiskQuery.FundAssetInfoPanel();
            this.oSplitter1 = new O.BizControl.BaseControl.OSplitter();
            this.pnlForceClear = new O.BizControl.BaseControl.OPanel();
            this.oTabChontrol = new O.BizControl.BaseControl.OTabControl();
            this.tbgHolding = new System.Windows.Forms.TabPage();
            this.forceClearQueryHoldingPanel = new O.Menu.Manage.RiskQuery.ForceClearQueryHoldingPanel();
            this.tbgEntrust = new System.Windows.Forms.TabPage();
            this.forceClearEntrustQueryPanel = new O.Menu.Manage.RiskQuery.ForceClearEntrustQueryPanel();
            this.tbgDeal = new System.Windows.Forms.TabPage();
            this.forceClearDealQueryPanel = new O.Menu.Manage.RiskQuery.ForceClearDealQueryPanel();
            this.tbgAdvise = new System.Windows.Forms.TabPage();
            this.forceClearEntrustQueryAdvisePanel = new O.Menu.Manage.RiskQuery.ForceClearEntrustQueryPanel();
            this.pnlRiskMonitorView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oTabControl1)).BeginInit();
            this.oTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.pnlRiskMonitor.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.pnlForceClear.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oTabChontrol)).BeginInit();
            this.oTabChontrol.SuspendLayout();
            this.tbgHolding.SuspendLayout();
            this.tbgEntrust.SuspendLayout();
            this.tbgDeal.SuspendLayout();
            this.tbgAdvise.SuspendLayout();
            this.SuspendLayout();
            //
            // pnlRiskMonitorView
            //
            this.pnlRiskMonitorView.Controls.Add(this.oTabControl1);
            this.pnlRiskMonitorView.Controls.Add(this.oSplitter1);
            this.pnlRiskMonitorView.Controls.Add(this.pnlForceClear);
            this.pnlRiskMonitorView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRiskMonitorView.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlRiskMonitorView.Location = new System.Drawing.Point(0, 0);
            this.pnlRiskMonitorView.Name = "pnlRiskMonitorView";
            this.pnlRiskMonitorView.Size = new System.Drawing.Size(675, 475);
            this.pnlRiskMonitorView.TabIndex = 0;
            //
            // oTabControl1
            //
            this.oTabControl1.Controls.Add(this.tabPage1);
            this.oTabControl1.Controls.Add(this.tabPage2);
            this.oTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oTabControl1.Location = new System.Drawing.Point(0, 0);
            this.oTabControl1.Name = "oTabControl1";
            this.oTabControl1.SelectedIndex = 0;
            this.oTabControl1.Size = new System.Drawing.Size(675, 214);
            this.oTabControl1.TabIndex = 3;
            this.oTabControl1.SelectedIndexChanged += new System.EventHandler(this.oTabControl1_SelectedIndexChanged);
            //
            // tabPage1
            //
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.tabPage1.Controls.Add(this.pnlRiskMonitor);
            this.tabPage1.Location = new System.Drawing.Point(0, 27);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(675, 187);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "风控监控";
            //
            // pnlRiskMonitor
            //
            this.pnlRiskMonitor.Controls.Add(this.top);
            this.pnlRiskMonitor.Controls.Add(this.riskMonitorPanel);
            this.pnlRiskMonitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRiskMonitor.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlRiskMonitor.Location = new System.Drawing.Point(0, 0);
            this.pnlRiskMonitor.Name = "pnlRiskMonitor";
            this.pnlRiskMonitor.Size = new System.Drawing.Size(675, 187);
            this.pnlRiskMonitor.TabIndex = 2;
            //
            // top
            //
            this.top.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.top.Location = new System.Drawing.Point(0, 186);
            this.top.Name = "top";
            this.top.Size = new System.Drawing.Size(675, 1);
            this.top.TabIndex = 2;
            this.top.UseBorderColorStyle = true;
            //
            // riskMonitorPanel
            //
            this.riskMonitorPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.riskMonitorPanel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.riskMonitorPanel.Location = new System.Drawing.Point(0, 0);
            this.riskMonitorPanel.MenuItem = null;
            this.riskMonitorPanel.Name = "riskMonitorPanel";
            this.riskMonitorPanel.Size = new System.Drawing.Size(675, 187);
            this.riskMonitorPanel.TabIndex = 0;
            this.riskMonitorPanel.FundIDTransEvent += new O.Menu.Manage.RiskQuery.RiskMonitorPanel.FundIdTransHandler(this.riskMonitorPanel1_FundIDTransEvent);
            //
            // tabPage2
            //
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.tabPage2.Controls.Add(this.fundAssetInfoPanel);
            this.tabPage2.Location = new System.Drawing.Point(0, 27);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(675, 187);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "资产信息";
            //
            // fundAssetInfoPanel
            //
            this.fundAssetInfoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fundAssetInfoPanel.Location = new System.Drawing.Point(0, 0);
            this.fundAssetInfoPanel.Name = "fundAssetInfoPanel";
            this.fundAssetInfoPanel.Size = new System.Drawing.Size(675, 187);
            this.fundAssetInfoPanel.TabIndex = 0;
            //
            // oSplitter1
            //
            this.oSplitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.oSplitter1.Location = new System.Drawing.Point(0, 214);
            this.oSplitter1.Name = "oSplitter1";
            this.oSplitter1.Size = new System.Drawing.Size(675, 1);
            this.oSplitter1.SplitColorStyle = O.Common.Skin.OSkinManager.ColorSetEnum.ColorSet1;
            this.oSplitter1.TabIndex = 1;
            this.oSplitter1.TabStop = false;
            //
            // pnlForceClear
            //
            this.pnlForceClear.Controls.Add(this.oTabChontrol);
            this.pnlForceClear.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlForceClear.Location = new System.Drawing.Point(0, 215);
            this.pnlForceClear.Name = "pnlForceClear";
            this.pnlForceClear.Size = new System.Drawing.Size(675, 260);
            this.pnlForceClear.TabIndex = 0;
            //
            // oTabChontrol
            //
            this.oTabChontrol.Controls.Add(this.tbgHolding);
            this.oTabChontrol.Controls.Add(this.tbgEntrust);
            this.oTabChontrol.Controls.Add(this.tbgDeal);
            this.oTabChontrol.Controls.Add(this.tbgAdvise);
            this.oTabChontrol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oTabChontrol.Location = new System.Drawing.Point(0, 0);
            this.oTabChontrol.Name = "oTabChontrol";
            this.oTabChontrol.SelectedIndex = 0;
            this.oTabChontrol.Size = new System.Drawing.Size(675, 260);
            this.oTabChontrol.TabIndex = 0;
            //
            // tbgHolding
            //
            this.tbgHolding.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.tbgHolding.Controls.Add(this.forceClearQueryHoldingPanel);
            this.tbgHolding.Location = new System.Drawing.Point(0, 27);
            this.tbgHolding.Margin = new System.Windows.Forms.Padding(0);
            this.tbgHolding.Name = "tbgHolding";
            this.tbgHolding.Size = new System.Drawing.Size(675, 233);
            this.tbgHolding.TabIndex = 0;
            this.tbgHolding.Text = " 持仓查询 ";
            //
            // forceClearQueryHoldingPanel
            //
            this.forceClearQueryHoldingPanel.AdviseFlag = false;
            this.forceClearQueryHoldingPanel.AssetsCombis = "";
            this.forceClearQueryHoldingPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.forceClearQueryHoldingPanel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.forceClearQueryHoldingPanel.FundId = 0;
            this.forceClearQueryHoldingPanel.GridName = "";
            this.forceClearQueryHoldingPanel.IsCombiMode = false;
            this.forceClearQueryHoldingPanel.Location = new System.Drawing.Point(0, 0);
            this.forceClearQueryHoldingPanel.Name = "forceClearQueryHoldingPanel";
            this.forceClearQueryHoldingPanel.NeedRefreshView = false;
            this.forceClearQueryHoldingPanel.Size = new System.Drawing.Size(675, 233);
            this.forceClearQueryHoldingPanel.TabIndex = 0;
            this.forceClearQueryHoldingPanel.TradeMode = FutureTradeMode.期货单产品;
            //
            // tbgEntrust
            //
            this.tbgEntrust.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.tbgEntrust.Controls.Add(this.forceClearEntrustQueryPanel);
            this.tbgEntrust.Location = new System.Drawing.Point(0, 27);
            this.tbgEntrust.Margin = new System.Windows.Forms.Padding(0);
            this.tbgEntrust.Name = "tbgEntrust";
            this.tbgEntrust.Size = new System.Drawing.Size(675, 233);
            this.tbgEntrust.TabIndex = 1;
            this.tbgEntrust.Text = " 强平委托查询 ";
            //
            // forceClearEntrustQueryPanel
            //
            this.forceClearEntrustQueryPanel.AdviseFlag = false;
            this.forceClearEntrustQueryPanel.AssetsCombis = "";
            this.forceClearEntrustQueryPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.forceClearEntrustQueryPanel.EntrustFormType = EntrustFormType.强平委托;
            this.forceClearEntrustQueryPanel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.forceClearEntrustQueryPanel.FundId = 0;
            this.forceClearEntrustQueryPanel.GridName = "";
            this.forceClearEntrustQueryPanel.IsCombiMode = false;
            this.forceClearEntrustQueryPanel.Location = new System.Drawing.Point(0, 0);
            this.forceClearEntrustQueryPanel.Name = "forceClearEntrustQueryPanel";
            this.forceClearEntrustQueryPanel.NeedRefreshView = false;
            this.forceClearEntrustQueryPanel.Size = new System.Drawing.Size(675, 233);
            this.forceClearEntrustQueryPanel.TabIndex = 0;
            this.forceClearEntrustQueryPanel.TradeMode = FutureTradeMode.期货单产品;
            //
            // tbgDeal
            //
            this.tbgDeal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.tbgDeal.Controls.Add(this.forceClearDealQueryPanel);
            this.tbgDeal.Location = new System.Drawing.Point(0, 27);
            this.tbgDeal.Margin = new System.Windows.Forms.Padding(0);
            this.tbgDeal.Name = "tbgDeal";
            this.tbgDeal.Size = new System.Drawing.Size(675, 233);
            this.tbgDeal.TabIndex = 2;
            this.tbgDeal.Text = " 强平成交查询 ";
            //
            // forceClearDealQueryPanel
            //
            this.forceClearDealQueryPanel.AdviseFlag = false;
            this.forceClearDealQueryPanel.AssetsCombis = "";
            this.forceClearDealQueryPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.forceClearDealQueryPanel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.forceClearDealQueryPanel.FundId = 0;
            this.forceClearDealQueryPanel.GridName = "";
            this.forceClearDealQueryPanel.IsCombiMode = false;
            this.forceClearDealQueryPanel.Location = new System.Drawing.Point(0, 0);
            this.forceClearDealQueryPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.forceClearDealQueryPanel.Name = "forceClearDealQueryPanel";
            this.forceClearDealQueryPanel.NeedRefreshView = false;
            this.forceClearDealQueryPanel.Size = new System.Drawing.Size(675, 233);
            this.forceClearDealQueryPanel.TabIndex = 0;
            this.forceClearDealQueryPanel.TradeMode = FutureTradeMode.期货单产品;
            //
            // tbgAdvise
            //
            this.tbgAdvise.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.tbgAdvise.Controls.Add(this.forceClearEntrustQueryAdvisePanel);
            this.tbgAdvise.Location = new System.Drawing.Point(0, 27);
            this.tbgAdvise.Margin = new System.Windows.Forms.Padding(0);
            this.tbgAdvise.Name = "tbgAdvise";
            this.tbgAdvise.Size = new System.Drawing.Size(675, 233);
            this.tbgAdvise.TabIndex = 3;
            this.tbgAdvise.Text = " 投顾委托查询 ";
            //
            // forceClearEntrustQueryAdvisePanel
            //
            this.forceClearEntrustQueryAdvisePanel.AdviseFlag = false;
            this.forceClearEntrustQueryAdvisePanel.AssetsCombis = "";
            this.forceClearEntrustQueryAdvisePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.forceClearEntrustQueryAdvisePanel.EntrustFormType = EntrustFormType.投顾委托;
            this.forceClearEntrustQueryAdvisePanel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.forceClearEntrustQueryAdvisePanel.FundId = 0;
            this.forceClearEntrustQueryAdvisePanel.GridName = "";
            this.forceClearEntrustQueryAdvisePanel.IsCombiMode = false;
            this.forceClearEntrustQueryAdvisePanel.Location = new System.Drawing.Point(0, 0);
            this.forceClearEntrustQueryAdvisePanel.Name = "forceClearEntrustQueryAdvisePanel";
            this.forceClearEntrustQueryAdvisePanel.NeedRefreshView = false;
            this.forceClearEntrustQueryAdvisePanel.Size = new System.Drawing.Size(675, 233);
            this.forceClearEntrustQueryAdvisePanel.TabIndex = 0;
            this.forceClearEntrustQueryAdvisePanel.TradeMode = FutureTradeMode.期货单产品;
            //
            // UnitNetMonitorPanel
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColorStyle = O.BizControl.BaseControl.OUserControl.UserctrlBackColorEnums.None;
            this.Controls.Add(this.pnlRiskMonitorView);
            this.Name = "UnitNetMonitorPanel";
            this.Size = new System.Drawing.Size(675, 475);
            this.pnlRiskMonitorView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oTabControl1)).EndInit();
            this.oTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.pnlRiskMonitor.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.pnlForceClear.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oTabChontrol)).EndInit();
            this.oTabChontrol.ResumeLayout(false);
            this.tbgHolding.ResumeLayout(false);
            this.tbgEntrust.ResumeLayout(false);
            this.tbgDeal.ResumeLayout(false);
            this.tbgAdvise.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private O.BizControl.BaseControl.OPanel pnlRiskMonitorView;
        private O.BizControl.BaseControl.OPanel pnlForceClear;
        private O.BizControl.BaseControl.OSplitter oSplitter1;
        private O.BizControl.BaseControl.OPanel pnlRiskMonitor;
        private RiskMonitorPanel riskMonitorPanel;
        private O.BizControl.BaseControl.OTabControl oTabChontrol;
        private System.Windows.Forms.TabPage tbgHolding;
        private ForceClearQueryHoldingPanel forceClearQueryHoldingPanel;
        private System.Windows.Forms.TabPage tbgEntrust;
        private System.Windows.Forms.TabPage tbgDeal;
        private System.Windows.Forms.TabPage tbgAdvise;
        private ForceClearEntrustQueryPanel forceClearEntrustQueryPanel;
        private ForceClearDealQueryPanel forceClearDealQueryPanel;
        private ForceClearEntrustQueryPanel forceClearEntrustQueryAdvisePanel;
        private O.BizControl.BaseControl.OSeparateLabel top;
        private O.BizControl.BaseControl.OTabControl oTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private FundAssetInfoPanel fundAssetInfoPanel;
    }
}
