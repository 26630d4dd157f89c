/*
 * A dialog for confirming a bank instruction entity, in which the right-hand confirm panel drives
 * the whole form. Its events refresh the top availability strip, the bond info tab and the
 * appraisal tab on the left. The constructor stores the entity, and OnLoad hands it to the panel
 * after the handlers are attached. The dialog result becomes OK when confirmation finishes, or
 * Cancel when the panel's dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using O.BizCommon.Cache;
using O.BizControl.BaseControl;
using O.Common.GlobalContext;
using O.Common.Public;
namespace O.BizControl.Bank
{

    public class BondConfirmForm : FlatForm
    {
        #region
        private BankInsEntity _insEntity;

        #endregion

        private System.ComponentModel.IContainer components;
        private OPanel pnlBondInfo;
        private OPanel pnlOrder;
        private BondEnableInfo bondEnableInfo;
        private OSeparateLabel oSeparateLabel4;
        private OTabControl tabBondBase;
        private TabPage tabBond;
        private TabPage tabAppraise;
        private BondInfo bondInfo;
        private AppraiseInfo appraiseInfo;
        private BondConfirmPanel bondConfirmPanel;

        public BondConfirmForm(BankInsEntity entity)
        {
            InitializeComponent();

            // When the designer hosts the form, the entity is not kept.
            if (!FormHelper.IsDesignMode())
            {
                _insEntity = entity;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer, the runtime wiring and loading are skipped, since no entity was
            // stored.
            if (FormHelper.IsDesignMode()) return;

            bondConfirmPanel.DialogClosed += new BondConfirmPanel.DialogCloseHandler(CloseForm);//当弹出框关闭时，关闭当前窗口
            bondConfirmPanel.ConfirmFinishedEvent += new Action<object, EventArgs>(ConfirmOk);//当确认完成时，关闭当前窗口
            bondConfirmPanel.ClearSpeedChanged += new BondConfirmPanel.ClearSpeedChangedEventHandler(bondConfirmPanel_ClearSpeedChanged);
            bondConfirmPanel.YieldChanged += new BondConfirmPanel.YieldChangedEventHandler(bondConfirmPanel_YieldChanged);
            // This runs last so that any events the panel raises while loading the entity reach
            // the handlers attached above.
            bondConfirmPanel.SetConfirmPanel(_insEntity);
        }

        private void bondConfirmPanel_AssetChanged(object sender, AssetCombiEventArgs args)
        {
            bondEnableInfo.RefreshCash(args.AssetId, args.CombiId);
        }

        private void bondConfirmPanel_StockChanged(object sender, StockChangeEventArgs args)
        {
            bondEnableInfo.RefreshAmount(args.CombiId, args.MarketNo, args.ReportCode,args.EntrustDirection);

            bondInfo.RefreshView(args.ReportCode, args.MarketNo);
            // The bond is looked up in the client cache by code and market, and the appraisal tab
            // is refreshed only for a non-null, non-empty record; otherwise it keeps the previous
            // bond.
            var bond = GContext.Get<IClientCacheReader>().Stock.GetPK(args.ReportCode, args.MarketNo, false);
            if (bond != null && !bond.IsNull())
            {
                appraiseInfo.StockInfo = bond;
                appraiseInfo.RefreshView();
            }
        }
        private void bondConfirmPanel_ClearSpeedChanged(object sender, ClearSpeedEventArgs args)
        {
            bondInfo.RefreshInterest(args.BondInterest);
        }
        private void bondConfirmPanel_YieldChanged(object sender, YieldEventArgs args)
        {
            bondInfo.RefreshYield(args.@yield);
        }
        private void CloseForm(object sender)
        {
            // On a modally shown form, setting DialogResult closes it, so the caller reads Cancel
            // as not confirmed.
            this.DialogResult = DialogResult.Cancel;
        }

        private void ConfirmOk(object sender, EventArgs args)
        {
            this.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The confirm panel docks right at 615 pixels wide, and the tabs fill the remaining width
        /// below the top strip; the asset and stock handlers are wired here rather than in OnLoad.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlBondInfo = new OPanel();
            this.tabBondBase = new OTabControl();
            this.tabBond = new TabPage();
            this.bondInfo = new BondInfo();
            this.tabAppraise = new TabPage();
            this.appraiseInfo = new AppraiseInfo();
            this.oSeparateLabel4 = new OSeparateLabel();
            this.bondEnableInfo = new BondEnableInfo();
            this.pnlOrder = new OPanel();
            this.bondConfirmPanel = new BondConfirmPanel();
            this.pnlBondInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabBondBase)).BeginInit();
            this.tabBondBase.SuspendLayout();
            this.tabBond.SuspendLayout();
            this.tabAppraise.SuspendLayout();
            this.pnlOrder.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBondInfo
            // 
            this.pnlBondInfo.Controls.Add(this.tabBondBase);
            this.pnlBondInfo.Controls.Add(this.oSeparateLabel4);
            this.pnlBondInfo.Dock = DockStyle.Fill;
            this.pnlBondInfo.Location = new Point(0, 67);
            this.pnlBondInfo.Name = "";
            this.pnlBondInfo.Size = new Size(649, 422);
            this.pnlBondInfo.TabIndex = 2;
            // 
            // tabBondBase
            // 
            this.tabBondBase.Controls.Add(this.tabBond);
            this.tabBondBase.Controls.Add(this.tabAppraise);
            this.tabBondBase.Dock = DockStyle.Fill;
            this.tabBondBase.Location = new Point(0, 0);
            this.tabBondBase.Margin = new Padding(0);
            this.tabBondBase.Name = "";
            this.tabBondBase.SelectedIndex = 0;
            this.tabBondBase.ShowHeadBorderTop = false;
            this.tabBondBase.Size = new Size(648, 422);
            this.tabBondBase.TabIndex = 14;
            // 
            // tabBond
            // 
            this.tabBond.BackColor = Color.FromArgb(15, 15, 15);
            this.tabBond.Controls.Add(this.bondInfo);
            this.tabBond.Location = new Point(0, 27);
            this.tabBond.Margin = new Padding(0);
            this.tabBond.Name = "";
            this.tabBond.Size = new Size(648, 395);
            this.tabBond.TabIndex = 0;
            this.tabBond.Text = "";
            // 
            // bondInfo
            // 
            this.bondInfo.BackColorStyle = OUserControl.UserctrlBackColorEnums.Default;
            this.bondInfo.Dock = DockStyle.Fill;
            this.bondInfo.Font = new Font("", 9F);
            this.bondInfo.Location = new Point(0, 0);
            this.bondInfo.Margin = new Padding(0);
            this.bondInfo.Name = "";
            this.bondInfo.Size = new Size(648, 395);
            this.bondInfo.TabIndex = 0;
            // 
            // tabAppraise
            // 
            this.tabAppraise.BackColor = Color.FromArgb(15, 15, 15);
            this.tabAppraise.Controls.Add(this.appraiseInfo);
            this.tabAppraise.Location = new Point(0, 27);
            this.tabAppraise.Margin = new Padding(0);
            this.tabAppraise.Name = "";
            this.tabAppraise.Size = new Size(648, 395);
            this.tabAppraise.TabIndex = 1;
            this.tabAppraise.Text = "";
            // 
            // appraiseInfo
            // 
            this.appraiseInfo.BackColorStyle = OUserControl.UserctrlBackColorEnums.Default;
            this.appraiseInfo.Dock = DockStyle.Fill;
            this.appraiseInfo.Font = new Font("", 9F);
            this.appraiseInfo.GridViewName = "";
            this.appraiseInfo.Location = new Point(0, 0);
            this.appraiseInfo.Margin = new Padding(3, 4, 3, 4);
            this.appraiseInfo.Name = "";
            this.appraiseInfo.Size = new Size(648, 395);
            this.appraiseInfo.TabIndex = 0;
            // 
            // oSeparateLabel4
            // 
            this.oSeparateLabel4.Dock = DockStyle.Right;
            this.oSeparateLabel4.ForeColor = Color.Black;
            this.oSeparateLabel4.Location = new Point(648, 0);
            this.oSeparateLabel4.Name = "";
            this.oSeparateLabel4.SeparateDirection = SeparateDirection.Vertical;
            this.oSeparateLabel4.SeparateLine = OBorderColorStyle.Dark;
            this.oSeparateLabel4.SeparateLine2 = OBorderColorStyle.Dark;
            this.oSeparateLabel4.SeparateLineWidth = 2F;
            this.oSeparateLabel4.Size = new Size(1, 422);
            this.oSeparateLabel4.TabIndex = 13;
            this.oSeparateLabel4.UseBorderColorStyle = true;
            // 
            // bondEnableInfo
            // 
            this.bondEnableInfo.BackColorStyle = OUserControl.UserctrlBackColorEnums.Default;
            this.bondEnableInfo.BottomLineSeparateStyle = SeparateStyle.None;
            this.bondEnableInfo.Dock = DockStyle.Top;
            this.bondEnableInfo.Font = new Font("", 9F);
            this.bondEnableInfo.IsConfirm = true;
            this.bondEnableInfo.Location = new Point(0, 33);
            this.bondEnableInfo.Name = "";
            this.bondEnableInfo.Size = new Size(1264, 34);
            this.bondEnableInfo.TabIndex = 0;
            // 
            // pnlOrder
            // 
            this.pnlOrder.Controls.Add(this.bondConfirmPanel);
            this.pnlOrder.Dock = DockStyle.Right;
            this.pnlOrder.Location = new Point(649, 67);
            this.pnlOrder.Name = "";
            this.pnlOrder.Size = new Size(615, 422);
            this.pnlOrder.TabIndex = 0;
            // 
            // bondConfirmPanel
            // 
            this.bondConfirmPanel.BackColorStyle = OUserControl.UserctrlBackColorEnums.Default;
            this.bondConfirmPanel.Dock = DockStyle.Fill;
            this.bondConfirmPanel.Font = new Font("", 9F);
            this.bondConfirmPanel.Location = new Point(0, 0);
            this.bondConfirmPanel.Margin = new Padding(0);
            this.bondConfirmPanel.Name = "";
            this.bondConfirmPanel.Size = new Size(615, 422);
            this.bondConfirmPanel.TabIndex = 0;
            this.bondConfirmPanel.AssetChanged += new BondConfirmPanel.AssetChangedEventHandler(this.bondConfirmPanel_AssetChanged);
            this.bondConfirmPanel.StockChanged += new BondConfirmPanel.StockChangeEventHandler(this.bondConfirmPanel_StockChanged);
            // 
            // BondConfirmForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1264, 489);
            this.Controls.Add(this.pnlBondInfo);
            this.Controls.Add(this.pnlOrder);
            this.Controls.Add(this.bondEnableInfo);
            this.Font = new Font("", 9F);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "";
            this.Text = "";
            this.pnlBondInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabBondBase)).EndInit();
            this.tabBondBase.ResumeLayout(false);
            this.tabBond.ResumeLayout(false);
            this.tabAppraise.ResumeLayout(false);
            this.pnlOrder.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
