/*
 * A modal settings form that lets the user pick the buy pricing, the sell pricing and the odd-lot
 * mode for a ComSpotParamConfig passed in by the caller. OnLoad copies the three values into three
 * radio lists as indexes 0 to 2. The OK click handler maps the chosen indexes back onto the same
 * object, so edits are written in place. The OK button carries DialogResult.OK, so the form closes
 * after the handler runs, and Cancel never touches the object. Nothing here persists the values:
 * the caller reads Entity and calls Save if they should be kept.
 */
namespace O.Menu.Manage.InsTradeScreen
{
    public class ConfirmDialog : O.BizControl.BaseControl.FlatForm
    {
		/// <summary>
		/// This is the caller's object, not a copy, so OK changes are visible to anyone holding it.
		/// </summary>
		ComSpotParamConfig _param;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 参数
        /// </summary>
        public ComSpotParamConfig Entity
        {
            // Returns the same object that was given to the constructor.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _param; }
        }



        /// <param name="entity">更新参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ConfirmDialog(ComSpotParamConfig entity)
        {
            InitializeComponent();
            // Must be non-null, because OnLoad and the OK handler read it without a check.
            _param = entity;

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void OnLoad(System.EventArgs e)
        {
            // Each switch maps an enum value to a list index in the order BuyPrice1 0, SellPrice1
            // 1, NewPrice 2. A value outside the listed cases leaves that list's selection as it
            // was.
            switch (_param.EntrustSellDefaultPrice)
            {
                case ComPriceTypeParam.BuyPrice1:
                    rbtEntrustSell.SelectedIndex = 0;
                    break;
                case ComPriceTypeParam.SellPrice1:
                    rbtEntrustSell.SelectedIndex = 1;
                    break;
                case ComPriceTypeParam.NewPrice:
                    rbtEntrustSell.SelectedIndex = 2;
                    break;
            }

            switch (_param.EntrustBuyDefaultPrice)
            {
                case ComPriceTypeParam.BuyPrice1:
                    rbtEntrustBuy.SelectedIndex = 0;
                    break;
                case ComPriceTypeParam.SellPrice1:
                    rbtEntrustBuy.SelectedIndex = 1;
                    break;
                case ComPriceTypeParam.NewPrice:
                    rbtEntrustBuy.SelectedIndex = 2;
                    break;
            }

            // The odd-lot order is AContract 0, Shares 1, Lots 2, which matches the reverse
            // mapping in btnOK_Click.
            switch (_param.OddDefaultCal)
            {
                case O.Common.Public.StockNumberMode.AContract:
                    rbtLinGu.SelectedIndex = 0;
                    break;
                case O.Common.Public.StockNumberMode.Shares:
                    rbtLinGu.SelectedIndex = 1;
                    break;
                case O.Common.Public.StockNumberMode.Lots:
                    rbtLinGu.SelectedIndex = 2;
                    break;
            }
            // Base OnLoad runs after the selections are set, so Load event handlers see the stored
            // values.
            base.OnLoad(e);

        }



        /// <summary>
        /// Runs before the form closes with DialogResult.OK. Each index is mapped back with the
        /// same table OnLoad uses; for example, index 2 in the buy list sets EntrustBuyDefaultPrice
        /// to NewPrice. An index outside 0 to 2, such as -1 when nothing is selected, leaves that
        /// property unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            //买入定价方式
            int _EntrustBuyselect = rbtEntrustBuy.SelectedIndex;
            switch (_EntrustBuyselect)
            {
                case 0:
                    _param.EntrustBuyDefaultPrice = ComPriceTypeParam.BuyPrice1;
                    break;
                case 1:
                    _param.EntrustBuyDefaultPrice = ComPriceTypeParam.SellPrice1;
                    break;
                case 2:
                    _param.EntrustBuyDefaultPrice = ComPriceTypeParam.NewPrice;
                    break;
            }

            //卖出定价方式
            int _EntrustSelectSelect = rbtEntrustSell.SelectedIndex;
            switch (_EntrustSelectSelect)
            {
                case 0:
                    _param.EntrustSellDefaultPrice = ComPriceTypeParam.BuyPrice1;
                    break;
                case 1:
                    _param.EntrustSellDefaultPrice = ComPriceTypeParam.SellPrice1;
                    break;
                case 2:
                    _param.EntrustSellDefaultPrice = ComPriceTypeParam.NewPrice;
                    break;
            }

            //零股
            int _linGuSelect = rbtLinGu.SelectedIndex;
            switch (_linGuSelect)
            {
                case 0:
                    _param.OddDefaultCal = O.Common.Public.StockNumberMode.AContract;
                    break;
                case 1:
                    _param.OddDefaultCal = O.Common.Public.StockNumberMode.Shares;
                    break;
                case 2:
                    _param.OddDefaultCal = O.Common.Public.StockNumberMode.Lots;
                    break;
            }

        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only when called from Dispose(), then lets the base
            // form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        #region Windows 窗体设计器生成的代码




        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
			this.rbtLinGu = new O.BizControl.BaseControl.ORadioButtonList();
			this.rbtEntrustSell = new O.BizControl.BaseControl.ORadioButtonList();
			this.rbtEntrustBuy = new O.BizControl.BaseControl.ORadioButtonList();
			this.OSeparateLabel1 = new O.BizControl.BaseControl.OSeparateLabel();
			this.btnOK = new O.BizControl.BaseControl.OFlatButton();
			this.buttom_panel = new O.BizControl.BaseControl.OPanel();
			this.btnClose = new O.BizControl.BaseControl.OFlatButton();
			this.slblBuyPrice = new O.BizControl.BaseControl.OLabelSeparatorLine();
			this.slblDealPro = new O.BizControl.BaseControl.OLabelSeparatorLine();
			this.slblSellPrice = new O.BizControl.BaseControl.OLabelSeparatorLine();
			this.buttom_panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// rbtLinGu
			// 
			this.rbtLinGu.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.rbtLinGu.ColumnWidth = 105;
			this.rbtLinGu.Fillet = false;
			this.rbtLinGu.FlatPadding = new System.Windows.Forms.Padding(0);
			this.rbtLinGu.Font = new System.Drawing.Font("宋体", 9F);
			this.rbtLinGu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
			this.rbtLinGu.FormattingEnabled = true;
			this.rbtLinGu.ItemHeight = 25;
			this.rbtLinGu.Items.AddRange(new object[] {
            "",
            "",
            ""});
			this.rbtLinGu.Location = new System.Drawing.Point(15, 234);
			this.rbtLinGu.Margin = new System.Windows.Forms.Padding(0);
			this.rbtLinGu.Name = "rbtLinGu";
			this.rbtLinGu.Size = new System.Drawing.Size(326, 25);
			this.rbtLinGu.TabIndex = 18;
			// 
			// rbtEntrustSell
			// 
			this.rbtEntrustSell.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.rbtEntrustSell.ColumnWidth = 105;
			this.rbtEntrustSell.Fillet = false;
			this.rbtEntrustSell.FlatPadding = new System.Windows.Forms.Padding(0);
			this.rbtEntrustSell.Font = new System.Drawing.Font("宋体", 9F);
			this.rbtEntrustSell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
			this.rbtEntrustSell.FormattingEnabled = true;
			this.rbtEntrustSell.ItemHeight = 25;
			this.rbtEntrustSell.Items.AddRange(new object[] {
            "",
            "",
            ""});
			this.rbtEntrustSell.Location = new System.Drawing.Point(15, 154);
			this.rbtEntrustSell.Margin = new System.Windows.Forms.Padding(0);
			this.rbtEntrustSell.Name = "rbtEntrustSell";
			this.rbtEntrustSell.Size = new System.Drawing.Size(326, 25);
			this.rbtEntrustSell.TabIndex = 17;
			// 
			// rbtEntrustBuy
			// 
			this.rbtEntrustBuy.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.rbtEntrustBuy.ColumnWidth = 105;
			this.rbtEntrustBuy.Fillet = false;
			this.rbtEntrustBuy.FlatPadding = new System.Windows.Forms.Padding(0);
			this.rbtEntrustBuy.Font = new System.Drawing.Font("宋体", 9F);
			this.rbtEntrustBuy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
			this.rbtEntrustBuy.FormattingEnabled = true;
			this.rbtEntrustBuy.ItemHeight = 25;
			this.rbtEntrustBuy.Items.AddRange(new object[] {
            "",
            "",
            ""});
			this.rbtEntrustBuy.Location = new System.Drawing.Point(15, 74);
			this.rbtEntrustBuy.Name = "rbtEntrustBuy";
			this.rbtEntrustBuy.Size = new System.Drawing.Size(326, 25);
			this.rbtEntrustBuy.TabIndex = 16;
			// 
			// OSeparateLabel1
			// 
			this.OSeparateLabel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.OSeparateLabel1.Location = new System.Drawing.Point(0, 0);
			this.OSeparateLabel1.Name = "OSeparateLabel1";
			this.OSeparateLabel1.SeparateLine3 = O.BizControl.BaseControl.OBorderColorStyle.色2;
			this.OSeparateLabel1.Size = new System.Drawing.Size(342, 1);
			this.OSeparateLabel1.TabIndex = 2;
			this.OSeparateLabel1.UseBorderColorStyle = true;
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.ButtonStyleEx = O.BizControl.BaseControl.FlatButtonStyleEx.StyleEx5;
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.EnabledValidate = true;
			this.btnOK.Font = new System.Drawing.Font("宋体", 10F);
			this.btnOK.Location = new System.Drawing.Point(170, 11);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(78, 30);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "确定";
			this.btnOK.ValidateGroup = "smallNetworkValidate_forddfree";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// buttom_panel
			// 
			this.buttom_panel.Controls.Add(this.OSeparateLabel1);
			this.buttom_panel.Controls.Add(this.btnOK);
			this.buttom_panel.Controls.Add(this.btnClose);
			this.buttom_panel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.buttom_panel.Location = new System.Drawing.Point(0, 284);
			this.buttom_panel.Margin = new System.Windows.Forms.Padding(0);
			this.buttom_panel.Name = "buttom_panel";
			this.buttom_panel.Size = new System.Drawing.Size(342, 51);
			this.buttom_panel.TabIndex = 2;
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.ButtonStyleEx = O.BizControl.BaseControl.FlatButtonStyleEx.SWitch;
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Font = new System.Drawing.Font("宋体", 10F);
			this.btnClose.Location = new System.Drawing.Point(253, 11);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(78, 30);
			this.btnClose.TabIndex = 2;
			this.btnClose.Text = "取消";
			// 
			// slblBuyPrice
			// 
			this.slblBuyPrice.BackColorStyle = O.BizControl.BaseControl.OUserControl.UserctrlBackColorEnums.SysFace;
			this.slblBuyPrice.Font = new System.Drawing.Font("宋体", 9F);
			this.slblBuyPrice.IsLineVisible = true;
			this.slblBuyPrice.LabelInterval = 0;
			this.slblBuyPrice.LabelText = "买入委托定价方式";
			this.slblBuyPrice.LineInterval = 0;
			this.slblBuyPrice.LineLabelInterval = 0;
			this.slblBuyPrice.LineSize = new System.Drawing.Size(1, 5);
			this.slblBuyPrice.LineStyle = O.BizControl.BaseControl.LineType.直线;
			this.slblBuyPrice.Location = new System.Drawing.Point(16, 44);
			this.slblBuyPrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.slblBuyPrice.MaximumSize = new System.Drawing.Size(1300, 23);
			this.slblBuyPrice.MinimumSize = new System.Drawing.Size(100, 23);
			this.slblBuyPrice.Name = "slblBuyPrice";
			this.slblBuyPrice.Size = new System.Drawing.Size(304, 23);
			this.slblBuyPrice.SkinType = O.BizControl.BaseControl.SkinType.Default;
			this.slblBuyPrice.TabIndex = 19;
			this.slblBuyPrice.TabStop = false;
			// 
			// slblDealPro
			// 
			this.slblDealPro.BackColorStyle = O.BizControl.BaseControl.OUserControl.UserctrlBackColorEnums.SysFace;
			this.slblDealPro.Font = new System.Drawing.Font("宋体", 9F);
			this.slblDealPro.IsLineVisible = true;
			this.slblDealPro.LabelInterval = 0;
			this.slblDealPro.LabelText = "零股";
			this.slblDealPro.LineInterval = 0;
			this.slblDealPro.LineLabelInterval = 0;
			this.slblDealPro.LineSize = new System.Drawing.Size(1, 5);
			this.slblDealPro.LineStyle = O.BizControl.BaseControl.LineType.直线;
			this.slblDealPro.Location = new System.Drawing.Point(16, 204);
			this.slblDealPro.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.slblDealPro.MaximumSize = new System.Drawing.Size(1300, 23);
			this.slblDealPro.MinimumSize = new System.Drawing.Size(100, 23);
			this.slblDealPro.Name = "slblDealPro";
			this.slblDealPro.Size = new System.Drawing.Size(304, 23);
			this.slblDealPro.SkinType = O.BizControl.BaseControl.SkinType.Default;
			this.slblDealPro.TabIndex = 21;
			this.slblDealPro.TabStop = false;
			// 
			// slblSellPrice
			// 
			this.slblSellPrice.BackColorStyle = O.BizControl.BaseControl.OUserControl.UserctrlBackColorEnums.SysFace;
			this.slblSellPrice.Font = new System.Drawing.Font("宋体", 9F);
			this.slblSellPrice.IsLineVisible = true;
			this.slblSellPrice.LabelInterval = 0;
			this.slblSellPrice.LabelText = "卖出委托定价方式";
			this.slblSellPrice.LineInterval = 0;
			this.slblSellPrice.LineLabelInterval = 0;
			this.slblSellPrice.LineSize = new System.Drawing.Size(1, 5);
			this.slblSellPrice.LineStyle = O.BizControl.BaseControl.LineType.直线;
			this.slblSellPrice.Location = new System.Drawing.Point(16, 124);
			this.slblSellPrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.slblSellPrice.MaximumSize = new System.Drawing.Size(1300, 23);
			this.slblSellPrice.MinimumSize = new System.Drawing.Size(100, 23);
			this.slblSellPrice.Name = "slblSellPrice";
			this.slblSellPrice.Size = new System.Drawing.Size(304, 23);
			this.slblSellPrice.SkinType = O.BizControl.BaseControl.SkinType.Default;
			this.slblSellPrice.TabIndex = 20;
			this.slblSellPrice.TabStop = false;

			// 
			// ConfirmDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(342, 335);
			this.Controls.Add(this.slblDealPro);
			this.Controls.Add(this.slblSellPrice);
			this.Controls.Add(this.slblBuyPrice);
			this.Controls.Add(this.rbtLinGu);
			this.Controls.Add(this.rbtEntrustSell);
			this.Controls.Add(this.rbtEntrustBuy);
			this.Controls.Add(this.buttom_panel);
			this.Name = "ConfirmDialog";
			this.Text = "参数设置";
			this.buttom_panel.ResumeLayout(false);
			this.ResumeLayout(false);

        }

        #endregion

        private O.BizControl.BaseControl.OPanel buttom_panel;
        private O.BizControl.BaseControl.OSeparateLabel OSeparateLabel1;
		private O.BizControl.BaseControl.OFlatButton btnOK;
		private O.BizControl.BaseControl.OFlatButton btnClose;

        #region 设置控件
		private O.BizControl.BaseControl.OLabelSeparatorLine slblDealPro;
		private O.BizControl.BaseControl.OLabelSeparatorLine slblSellPrice;
		private O.BizControl.BaseControl.OLabelSeparatorLine slblBuyPrice;
		/// <summary>
		/// Each list holds three items. Positions 0, 1 and 2 are the indexes that OnLoad and
		/// btnOK_Click translate to and from the settings.
		/// </summary>
		private O.BizControl.BaseControl.ORadioButtonList rbtLinGu;
		private O.BizControl.BaseControl.ORadioButtonList rbtEntrustSell;
		private O.BizControl.BaseControl.ORadioButtonList rbtEntrustBuy;
        #endregion


    }
}
