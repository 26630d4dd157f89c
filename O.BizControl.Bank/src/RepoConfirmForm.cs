/*
 * Runs the confirmation dialog for a real-time pledged repo buy of one instrument, which the
 * caller passes in and the child panels load in OnLoad. The form holds no trade logic itself and
 * only relays events between its child panels. Switching asset or combination in the confirm panel
 * refreshes the position panel, the add panel and the cash bar. Double-clicking a position fills
 * the add panel, adding a stock appends a grid row unless it is a duplicate, and confirming
 * amounts in the grid hands them to the confirm panel. The confirm panel's finish and close events
 * set DialogResult to OK or Cancel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using O.BizControl.BaseControl;
using O.Common.GlobalContext;
using O.Common.Public;
using O.BizControl.Bank.Properties;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 质押式回购实时买入确认界面
    /// </summary>
    public partial class RepoConfirmForm : FlatForm
    {
        /// <summary>
        /// Assigned only at run time; in the designer it stays null, which is why OnLoad returns
        /// early there before reading it.
        /// </summary>
        private BankInsEntity _insEntity;

        /// <summary>
        /// Initializes a new instance of the <see cref="RepoConfirmForm"/> class.
        /// </summary>
        /// <param name="entity">待确认的回购实体</param>
        public RepoConfirmForm(BankInsEntity entity)
        {
            InitializeComponent();

            if (!FormHelper.IsDesignMode())
            {
                this._insEntity = entity;
            }

            // Puts the position panel and the order grid into confirm mode once
            // InitializeComponent has built them.
            this.repoPisitionPanel1.IsConfirm = true;
            this.repoOrderStock1.IsConfirm = true;
        }

        /// <summary>
        /// 用于触发Load事件，加载控件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The designer must return before the handlers are attached and before _insEntity,
            // which is null there, is dereferenced.
            if (FormHelper.IsDesignMode()) return;

            this.repoConfirmPanel1.DialogClosed += new RepoConfirmPanel.DialogCloseHandler(CloseForm);
            this.repoConfirmPanel1.ConfirmFinishedEvent += new Action<object, EventArgs>(ConfirmOk);

            this.repoPisitionPanel1.TradeDoubleClick += new RepoPisitionPanel.TradeDoubleClickEventHandler(repoPisitionPanel_DoubleClick);
            this.repoConfirmPanel1.AssetChanged += new RepoConfirmPanel.AssetChangedEventHandler(repoConfirmPanel1_AssetChanged);
            this.addMortgageStockPanel1.AddMortgageStock += new AddMortgageStockPanel.AddMortgageStockEventHandler(addMortgageStockPanel_AddMortgageStock);
            this.repoOrderStock1.PosAmountConfirm += new RepoOrderStock.PosAmountConfirmHandler(repoOrderStock_PosAmountConfirm);

            // The grid and the confirm panel are loaded only after every handler above is
            // attached, so any event they raise while loading already reaches this form.
            this.repoOrderStock1.SetOrderStock(_insEntity.InsId);
            this.repoConfirmPanel1.SetRepoOrderPanel(_insEntity);
        }

     
        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        private void CloseForm(object sender)
        {
            // On a form shown with ShowDialog, setting DialogResult closes it and returns Cancel
            // to the caller; OK below does the same for a finished confirmation.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 买入确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void ConfirmOk(object sender, EventArgs args)
        {
            this.DialogResult = DialogResult.OK;
        }

       
        /// <summary>
        /// 产品或组合切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void repoConfirmPanel1_AssetChanged(object sender, AssetCombiEventArgs args)
        {
            // All three panels follow the same selection, but the cash bar is refreshed only by
            // asset and combination, without the fund.
            this.repoPisitionPanel1.ChangeAsset(args.FundId, args.AssetId, args.CombiId);
            this.addMortgageStockPanel1.ChangeAsset(args.FundId, args.AssetId, args.CombiId);
            repoEnableInfo.RefreshCash(args.AssetId, args.CombiId);
        }
        /// <summary>
        /// 添加质押库存券
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="info"></param>
        private void addMortgageStockPanel_AddMortgageStock(object sender, MortgageStockInfo info)
        {
            RepoPreviewEntity entity;
            // The duplicate key depends on this setting: with combinations enabled a row matches
            // on combination, stock code and market, otherwise on asset, stock code and market.
            // For example, one bond in two combinations of the same asset is allowed only when
            // combinations are enabled.
            if (GContext.Get<IAppSession>().OperatorInfo.CombiEnable)
            {
                if (this.repoOrderStock1.RepoConfirmPreEntityList.Exists(o => o.ComboId == info.CombiId && o.StockCode == info.StockCode && o.MarketNo == info.MarketNo))
                {
                    OMsgBoxUtility.ShowTips(this.FindForm(), Resources.RepoExisted, true);
                    return;
                }
            }
            else
            {
                if (this.repoOrderStock1.RepoConfirmPreEntityList.Exists(o => o.AssetId == info.AssetId && o.StockCode == info.StockCode && o.MarketNo == info.MarketNo))
                {
                    OMsgBoxUtility.ShowTips(this.FindForm(), Resources.RepoExisted, true);
                    return;
                }
            }
            // The stock info is wrapped in a preview entity and then copied into the grid's row
            // type.
            entity = new RepoPreviewEntity(info);
            this.repoOrderStock1.AddMortgageConfirmStock(ConvRepoConfirmPreEntity(entity));
        }

        /// <summary>
        /// 质押数量确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void repoOrderStock_PosAmountConfirm(object sender, double args, List<RepoConfirmPreEntity> repoConfirmPreList)
        {
            // The pledged amount and the selected rows are passed to the confirm panel unchanged.
            repoConfirmPanel1.AddMortgageStock(args, repoConfirmPreList);
        }

        /// <summary>
        /// 质押库存券list双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void repoPisitionPanel_DoubleClick(object sender, RepoTradePositionViewModel args)
        {
            // The add panel also gets the settlement speed currently chosen in the confirm panel
            // along with the clicked position.
            this.addMortgageStockPanel1.SetDetail(args, repoConfirmPanel1.GetClearSpeed());
        }

        /// <summary>
        /// 将RepoPreviewEntity类型转换为RepoConfirmPreEntity类型
        /// </summary>
        /// <param name="previewEntity"></param>
        /// <returns></returns>
        private RepoConfirmPreEntity ConvRepoConfirmPreEntity(RepoPreviewEntity previewEntity)
        {
            // Copies eleven fields one by one; a field added to either entity type stays at its
            // default here until it is copied too.
            RepoConfirmPreEntity entity = new RepoConfirmPreEntity();
            entity.Selected = previewEntity.Selected;
            entity.FundId = previewEntity.FundId;
            entity.AssetId = previewEntity.AssetId;
            entity.ComboId = previewEntity.ComboId;
            entity.PositionAmount = previewEntity.PositionAmount;
            entity.StockCode = previewEntity.StockCode;
            entity.Rate = previewEntity.Rate;
            entity.StockName = previewEntity.StockName;
            entity.RemainDays = previewEntity.RemainDays;
            entity.OverDays = previewEntity.OverDays;
            entity.MarketNo = previewEntity.MarketNo;
            return entity;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.repoOrderStock1 = new RepoOrderStock();
            this.oSeparateLabel4 = new O.BizControl.BaseControl.OSeparateLabel();
            this.addMortgageStockPanel1 = new AddMortgageStockPanel();
            this.repoPisitionPanel1 = new RepoPisitionPanel();
            this.oSeparateLabel5 = new O.BizControl.BaseControl.OSeparateLabel();
            this.repoConfirmPanel1 = new RepoConfirmPanel();
            this.repoEnableInfo = new BondEnableInfo();
            this.pnlLeft = new O.BizControl.BaseControl.OPanel();
            this.pnlOrder = new O.BizControl.BaseControl.OPanel();
            this.pnlLeft.SuspendLayout();
            this.pnlOrder.SuspendLayout();
            this.SuspendLayout();
            // 
            // repoOrderStock1
            // 
            this.repoOrderStock1.Dock = DockStyle.Fill;
            this.repoOrderStock1.IsConfirm = true;
            this.repoOrderStock1.Location = new System.Drawing.Point(0, 372);
            this.repoOrderStock1.Name = "repoOrderStock1";
            this.repoOrderStock1.Size = new System.Drawing.Size(639, 197);
            this.repoOrderStock1.TabIndex = 3;
            // 
            // oSeparateLabel4
            // 
            this.oSeparateLabel4.Dock = DockStyle.Top;
            this.oSeparateLabel4.Location = new System.Drawing.Point(0, 371);
            this.oSeparateLabel4.Name = "oSeparateLabel4";
            this.oSeparateLabel4.Size = new System.Drawing.Size(639, 1);
            this.oSeparateLabel4.TabIndex = 2;
            this.oSeparateLabel4.UseBorderColorStyle = true;
            // 
            // addMortgageStockPanel1
            // 
            this.addMortgageStockPanel1.AssetInfo = null;
            this.addMortgageStockPanel1.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.addMortgageStockPanel1.Dock = DockStyle.Top;
            this.addMortgageStockPanel1.Font = new System.Drawing.Font("宋体", 9F);
            this.addMortgageStockPanel1.Location = new System.Drawing.Point(0, 285);
            this.addMortgageStockPanel1.Margin = new  Padding(3, 4, 3, 4);
            this.addMortgageStockPanel1.Name = "addMortgageStockPanel1"; 
            this.addMortgageStockPanel1.Size = new System.Drawing.Size(639, 86);
            this.addMortgageStockPanel1.TabIndex = 1;
            // 
            // repoPisitionPanel1
            // 
            this.repoPisitionPanel1.Dock = DockStyle.Top;
            this.repoPisitionPanel1.Location = new System.Drawing.Point(0, 0);
            this.repoPisitionPanel1.Name = "repoPisitionPanel1";
            this.repoPisitionPanel1.Size = new System.Drawing.Size(639, 285);
            this.repoPisitionPanel1.TabIndex = 0;
            // 
            // oSeparateLabel5
            // 
            this.oSeparateLabel5.Dock = DockStyle.Left;
            this.oSeparateLabel5.Location = new System.Drawing.Point(0, 0);
            this.oSeparateLabel5.Name = "oSeparateLabel5";
            this.oSeparateLabel5.SeparateDirection =  SeparateDirection.Right;
            this.oSeparateLabel5.SeparateLine3 = OBorderColorStyle.Level1;
            this.oSeparateLabel5.Size = new System.Drawing.Size(1, 569);
            this.oSeparateLabel5.TabIndex = 1;
            this.oSeparateLabel5.UseBorderColorStyle = true;
            // 
            // repoConfirmPanel1
            // 
            this.repoConfirmPanel1.Dock = DockStyle.Fill;
            this.repoConfirmPanel1.Font = new System.Drawing.Font("宋体", 9F);
            this.repoConfirmPanel1.Location = new System.Drawing.Point(0, 0);
            this.repoConfirmPanel1.Margin = new  Padding(3, 4, 3, 4);
            this.repoConfirmPanel1.Name = "repoConfirmPanel1";
            this.repoConfirmPanel1.Size = new System.Drawing.Size(625, 569);
            this.repoConfirmPanel1.TabIndex = 0;
            // 
            // repoEnableInfo
            // 
            this.repoEnableInfo.BottomLineSeparateStyle =  SeparateStyle.Outer;
            this.repoEnableInfo.Dock = DockStyle.Top;
            this.repoEnableInfo.Font = new System.Drawing.Font("宋体", 9F);
            this.repoEnableInfo.IsConfirm = true;
            this.repoEnableInfo.IsDisplayNumInfo = false;
            this.repoEnableInfo.Location = new System.Drawing.Point(0, 33);
            this.repoEnableInfo.Name = "repoEnableInfo";
            this.repoEnableInfo.Size = new System.Drawing.Size(1264, 32);
            this.repoEnableInfo.TabIndex = 5;
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.repoOrderStock1);
            this.pnlLeft.Controls.Add(this.oSeparateLabel4);
            this.pnlLeft.Controls.Add(this.addMortgageStockPanel1);
            this.pnlLeft.Controls.Add(this.repoPisitionPanel1);
            this.pnlLeft.Dock = DockStyle.Fill;
            this.pnlLeft.Location = new System.Drawing.Point(0, 65);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(639, 569);
            this.pnlLeft.TabIndex = 5;
            // 
            // pnlOrder
            // 
            this.pnlOrder.Controls.Add(this.oSeparateLabel5);
            this.pnlOrder.Controls.Add(this.repoConfirmPanel1);
            this.pnlOrder.Dock = DockStyle.Right;
            this.pnlOrder.Location = new System.Drawing.Point(639, 65);
            this.pnlOrder.Name = "pnlOrder";
            this.pnlOrder.Size = new System.Drawing.Size(625, 569);
            this.pnlOrder.TabIndex = 6;
            // 
            // RepoConfirmForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode =  AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1264, 634);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.pnlOrder);
            this.Controls.Add(this.repoEnableInfo);
            this.Name = "RepoConfirmForm";
            this.Text = "质押式回购实时委托（按坐标下单）";
            this.pnlLeft.ResumeLayout(false);
            this.pnlOrder.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private RepoConfirmPanel repoConfirmPanel1;
        private System.ComponentModel.IContainer components;
        private OSeparateLabel oSeparateLabel5;
        private RepoOrderStock repoOrderStock1;
        private OSeparateLabel oSeparateLabel4;
        private AddMortgageStockPanel addMortgageStockPanel1;
        private RepoPisitionPanel repoPisitionPanel1;
        /// <summary>
        /// Docked at the top across the full form width; pnlOrder is docked right at 625 pixels and
        /// pnlLeft fills the rest below it.
        /// </summary>
        private BondEnableInfo repoEnableInfo;
        private OPanel pnlLeft;
        private OPanel pnlOrder;
    }
}
