/*
 * A dialog that hosts a confirmation panel for one instruction entity next to position, balance,
 * bond, valuation and exercise panels, and passes the confirm panel's events on to them. The
 * constructor subscribes handlers to the child controls' events, and OnLoad then hands the stored
 * entity to the confirm panel. A fund, asset or combination change filters the position list and
 * refreshes cash. A security change refreshes the bond and amount views, and refreshes valuation
 * and exercise only when the stock cache holds a record. Double-clicking a position sends it back
 * to the confirm panel, and the confirm panel's finished and closed events set DialogResult to OK
 * or Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using O.BizCommon.Cache;
using O.BizControl.BaseControl;
using O.Common.GlobalContext;

namespace O.BizControl.Bank
{
    public class OutRightRepoConfirmForm : FlatForm
    {
        /// <summary>
        /// Set by the constructor and read only in OnLoad; it stays null when the form is built in
        /// design mode.
        /// </summary>
        private BankInsEntity _insEntity;

        public OutRightRepoConfirmForm(BankInsEntity entity)
        {
            InitializeComponent();

            // In the designer the constructor stops once the controls are built, so no handlers
            // are attached and no entity is kept.
            if (O.Common.Public.FormHelper.IsDesignMode())
            {
                return;
            }

            _insEntity = entity;
            outRightRepoConfirmPanel.DialogClosed += CloseForm;
            outRightRepoConfirmPanel.ConfirmFinishedEvent += ConfirmOk;
            outRightRepoConfirmPanel.FundAssetCombiChange += outRightRepoOrderPanel_FundAssetCombiChange;
            outRightPositionPanel.TradeDoubleClick += outRightPositionPanel_TradeDoubleClick;
            outRightRepoConfirmPanel.StockChanged += outRightRepoOrderPanel_StockChanged;
            outRightRepoConfirmPanel.FirstInterestChange += outRightRepoOrderPanel_FirstInterestChange;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (O.Common.Public.FormHelper.IsDesignMode())
            {
                return;
            }
            // The entity reaches the confirm panel here, after base.OnLoad, rather than in the
            // constructor.
            outRightRepoConfirmPanel.SetRepoOrderPanel(_insEntity);
        }

        private void outRightRepoOrderPanel_FundAssetCombiChange(object sender, FundAssetCombiChangeEventArgs args)
        {
            outRightPositionPanel.SetFilterCondition(args);
            bondEnableInfo.RefreshCash(args.AssetId, args.CombiId);
        }

        private void outRightPositionPanel_TradeDoubleClick(object sender, OutRightRepoTradePosisionEntity args)
        {
            outRightRepoConfirmPanel.PositionDoubleClick(args);
        }

        private void outRightRepoOrderPanel_StockChanged(object sender, StockChangeEventArgs args)
        {
            outRightRepoBondInfo.StockChange(args.MarketNo, args.ReportCode);
            bondEnableInfo.RefreshAmount(args.CombiId, args.MarketNo, args.ReportCode, args.EntrustDirection);

            // If the cache has no entry or an empty one, the valuation and exercise tabs keep
            // showing the previous security, even though bond info and amounts were already
            // refreshed above.
            IStockCache stockCache = GContext.Get<IClientCacheReader>().Stock.GetPK(args.ReportCode, args.MarketNo, false);
            if (null == stockCache || stockCache.IsNull())
            {
                return;
            }

            appraiseInfo.StockInfo = stockCache;
            appraiseInfo.RefreshView();
            this.outRightRepoExceriseInfo.StockChange(args.ReportCode, args.MarketNo);
        }

        private void outRightRepoOrderPanel_FirstInterestChange(object sender, double interest)
        {
            outRightRepoBondInfo.RefreshInterest(interest);
        }

        private void CloseForm(object sender)
        {
            // Setting DialogResult on a form shown with ShowDialog closes it and returns this
            // value to the caller.
            DialogResult = DialogResult.Cancel;
        }

        private void ConfirmOk(object sender, EventArgs args)
        {
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Lets callers redraw the position, balance and bond views; the valuation and exercise
        /// tabs are not refreshed here.
        /// </summary>
        public void RefreshData()
        {
            outRightPositionPanel.RefreshView();
            bondEnableInfo.RefreshView();
            outRightRepoBondInfo.RefreshView();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.bondEnableInfo = new O.BizControl.Bank.BondEnableInfo();
            this.oSeparateLabel1 = new O.BizControl.BaseControl.OSeparateLabel();
            this.oTabControl1 = new O.BizControl.BaseControl.OTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.oSeparateLabel2 = new O.BizControl.BaseControl.OSeparateLabel();
            this.outRightRepoBondInfo = new O.BizControl.Bank.OutRightRepoBondInfo();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.appraiseInfo = new O.BizControl.Bank.AppraiseInfo();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.outRightRepoExceriseInfo = new O.BizControl.Bank.OutRightRepoExceriseInfo();
            this.outRightPositionPanel = new O.BizControl.Bank.OutRightPositionPanel();
            this.outRightRepoConfirmPanel = new O.BizControl.Bank.OutRightRepoConfirmPanel();
            ((System.ComponentModel.ISupportInitialize)(this.oTabControl1)).BeginInit();
            this.oTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // bondEnableInfo
            // 
            this.bondEnableInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.bondEnableInfo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.bondEnableInfo.IsConfirm = true;
            this.bondEnableInfo.Location = new System.Drawing.Point(0, 33);
            this.bondEnableInfo.Name = "bondEnableInfo";
            this.bondEnableInfo.Size = new System.Drawing.Size(1264, 32);
            this.bondEnableInfo.TabIndex = 0;
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.oSeparateLabel1.Location = new System.Drawing.Point(617, 65);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oSeparateLabel1.SeparateDirection = O.BizControl.BaseControl.SeparateDirection.Vertical;
            this.oSeparateLabel1.Size = new System.Drawing.Size(1, 569);
            this.oSeparateLabel1.TabIndex = 2;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // oTabControl1
            // 
            this.oTabControl1.Controls.Add(this.tabPage1);
            this.oTabControl1.Controls.Add(this.tabPage2);
            this.oTabControl1.Controls.Add(this.tabPage3);
            this.oTabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.oTabControl1.Location = new System.Drawing.Point(0, 65);
            this.oTabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.oTabControl1.Name = "oTabControl1";
            this.oTabControl1.Padding = new System.Drawing.Point(0, 0);
            this.oTabControl1.SelectedIndex = 0;
            this.oTabControl1.Size = new System.Drawing.Size(617, 321);
            this.oTabControl1.TabIndex = 3;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.tabPage1.Controls.Add(this.oSeparateLabel2);
            this.tabPage1.Controls.Add(this.outRightRepoBondInfo);
            this.tabPage1.Location = new System.Drawing.Point(0, 27);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(617, 294);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "信息";
            // 
            // oSeparateLabel2
            // 
            this.oSeparateLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.oSeparateLabel2.Location = new System.Drawing.Point(0, 292);
            this.oSeparateLabel2.Name = "oSeparateLabel2";
            this.oSeparateLabel2.Size = new System.Drawing.Size(617, 1);
            this.oSeparateLabel2.TabIndex = 2;
            this.oSeparateLabel2.UseBorderColorStyle = true;
            // 
            // outRightRepoBondInfo
            // 
            this.outRightRepoBondInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.outRightRepoBondInfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.outRightRepoBondInfo.Location = new System.Drawing.Point(0, 0);
            this.outRightRepoBondInfo.Name = "outRightRepoBondInfo";
            this.outRightRepoBondInfo.Size = new System.Drawing.Size(617, 292);
            this.outRightRepoBondInfo.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.tabPage2.Controls.Add(this.appraiseInfo);
            this.tabPage2.Location = new System.Drawing.Point(0, 27);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(617, 294);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "估值";
            // 
            // appraiseInfo
            // 
            this.appraiseInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.appraiseInfo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.appraiseInfo.GridViewName = "BankRightRepoApparaiseGridView";
            this.appraiseInfo.Location = new System.Drawing.Point(0, 0);
            this.appraiseInfo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 4);
            this.appraiseInfo.Name = "appraiseInfo";
            this.appraiseInfo.Size = new System.Drawing.Size(617, 294);
            this.appraiseInfo.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.tabPage3.Controls.Add(this.outRightRepoExceriseInfo);
            this.tabPage3.Location = new System.Drawing.Point(0, 27);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(617, 294);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "行权";
            // 
            // outRightRepoExceriseInfo
            // 
            this.outRightRepoExceriseInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.outRightRepoExceriseInfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.outRightRepoExceriseInfo.Location = new System.Drawing.Point(0, 0);
            this.outRightRepoExceriseInfo.Name = "outRightRepoExceriseInfo";
            this.outRightRepoExceriseInfo.Size = new System.Drawing.Size(617, 294);
            this.outRightRepoExceriseInfo.TabIndex = 0;
            // 
            // outRightPositionPanel
            // 
            this.outRightPositionPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.outRightPositionPanel.IsConfirm = true;
            this.outRightPositionPanel.Location = new System.Drawing.Point(0, 386);
            this.outRightPositionPanel.Name = "outRightPositionPanel";
            this.outRightPositionPanel.Size = new System.Drawing.Size(617, 248);
            this.outRightPositionPanel.TabIndex = 1;
            // 
            // outRightRepoConfirmPanel
            // 
            this.outRightRepoConfirmPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.outRightRepoConfirmPanel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.outRightRepoConfirmPanel.Location = new System.Drawing.Point(618, 65);
            this.outRightRepoConfirmPanel.Name = "outRightRepoConfirmPanel";
            this.outRightRepoConfirmPanel.Size = new System.Drawing.Size(646, 569);
            this.outRightRepoConfirmPanel.TabIndex = 3;
            // 
            // OutRightRepoConfirmForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1264, 634);
            this.Controls.Add(this.outRightPositionPanel);
            this.Controls.Add(this.oTabControl1);
            this.Controls.Add(this.oSeparateLabel1);
            this.Controls.Add(this.outRightRepoConfirmPanel);
            this.Controls.Add(this.bondEnableInfo);
            this.Name = "OutRightRepoConfirmForm";
            this.Text = "正回购.确认";
            ((System.ComponentModel.ISupportInitialize)(this.oTabControl1)).EndInit();
            this.oTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The designer container is disposed only on explicit disposal, and the child controls
            // are released through base.Dispose.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        private IContainer components;

        private BondEnableInfo bondEnableInfo;
        private OSeparateLabel oSeparateLabel1;
        private OTabControl oTabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private OSeparateLabel oSeparateLabel2;
        private OutRightPositionPanel outRightPositionPanel;
        private OutRightRepoBondInfo outRightRepoBondInfo;
        private AppraiseInfo appraiseInfo;
        private OutRightRepoConfirmPanel outRightRepoConfirmPanel;
        private TabPage tabPage3;
        private OutRightRepoExceriseInfo outRightRepoExceriseInfo;
    }
}
