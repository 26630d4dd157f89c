namespace O.Menu.Manage.RiskQuery
{
    partial class ForceClearPriceTypeForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.separateLabel1 = new O.BizControl.BaseControl.OSeparateLabel();
            this.spotPriceType = new O.BizControl.BaseControl.OLabelComboBox();
            this.futurePriceType = new O.BizControl.BaseControl.OLabelComboBox();
            this.oLabel1 = new O.BizControl.BaseControl.OLabel();
            this.pictureBox1 = new O.BizControl.BaseControl.OPictureBox();
            this.oPanel1 = new O.BizControl.BaseControl.OPanel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.oPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _btnCancel
            // 
            this._btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnCancel.Location = new System.Drawing.Point(247, 209);
            this._btnCancel.TabIndex = 4;
            // 
            // _btnOk
            // 
            this._btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._btnOk.EnabledValidate = true;
            this._btnOk.Location = new System.Drawing.Point(159, 209);
            this._btnOk.TabIndex = 3;
            this._btnOk.ValidateGroup = "QueryFilter";
            this._btnOk.Click += new System.EventHandler(this.BtnOk_Click);
            // 
            // separateLabel1
            // 
            this.separateLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.separateLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.separateLabel1.LineColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.separateLabel1.Location = new System.Drawing.Point(0, 195);
            this.separateLabel1.Name = "separateLabel1";
            this.separateLabel1.Size = new System.Drawing.Size(342, 1);
            this.separateLabel1.TabIndex = 5;
            // 
            // spotPriceType
            // 
            this.spotPriceType.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.spotPriceType.ItemIndex = 0;
            this.spotPriceType.LabelText = "现货开平仓价格类型";
            this.spotPriceType.LabelWidth = 130;
            this.spotPriceType.Location = new System.Drawing.Point(19, 62);
            this.spotPriceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spotPriceType.Name = "spotPriceType";
            this.spotPriceType.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spotPriceType.Size = new System.Drawing.Size(292, 28);
            this.spotPriceType.TabIndex = 10;
            // 
            // futurePriceType
            // 
            this.futurePriceType.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.futurePriceType.LabelText = "期货开平仓价格类型";
            this.futurePriceType.LabelWidth = 130;
            this.futurePriceType.Location = new System.Drawing.Point(19, 101);
            this.futurePriceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.futurePriceType.Name = "futurePriceType";
            this.futurePriceType.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.futurePriceType.Size = new System.Drawing.Size(292, 28);
            this.futurePriceType.TabIndex = 11;
            // 
            // oLabel1
            // 
            this.oLabel1.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.oLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.oLabel1.ForeColorStyle = O.BizControl.BaseControl.LblForeColorEnum.Backcolor_AB554E;
            this.oLabel1.Location = new System.Drawing.Point(37, 11);
            this.oLabel1.Name = "oLabel1";
            this.oLabel1.Size = new System.Drawing.Size(151, 16);
            this.oLabel1.TabIndex = 12;
            this.oLabel1.Text = "操作需要二次确认";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColorStyle = O.BizControl.BaseControl.PictureBoxBackColorStyle.Backcolor_FFDB7E;
            this.pictureBox1.ImageStyle = default(O.Common.Skin.OSkinManager.ImageSetEnum);
            this.pictureBox1.Location = new System.Drawing.Point(15, 9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(21, 21);
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            // 
            // oPanel1
            // 
            this.oPanel1.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.Backcolor_FFDB7E;
            this.oPanel1.Controls.Add(this.oLabel1);
            this.oPanel1.Controls.Add(this.pictureBox1);
            this.oPanel1.Location = new System.Drawing.Point(0, 159);
            this.oPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.oPanel1.Name = "oPanel1";
            this.oPanel1.Size = new System.Drawing.Size(342, 35);
            this.oPanel1.TabIndex = 15;
            // 
            // ForceClearPriceTypeForm
            // 
            this.AcceptButton = this._btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(342, 248);
            this.Controls.Add(this.oPanel1);
            this.Controls.Add(this.futurePriceType);
            this.Controls.Add(this.spotPriceType);
            this.Controls.Add(this.separateLabel1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ForceClearPriceTypeForm";
            this.Padding = new System.Windows.Forms.Padding(10, 10, 10, 50);
            this.Text = "仓位一键处理价格类型设置";
            this.Controls.SetChildIndex(this._btnOk, 0);
            this.Controls.SetChildIndex(this._btnCancel, 0);
            this.Controls.SetChildIndex(this.separateLabel1, 0);
            this.Controls.SetChildIndex(this.spotPriceType, 0);
            this.Controls.SetChildIndex(this.futurePriceType, 0);
            this.Controls.SetChildIndex(this.oPanel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.oPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        # endregion
        private BizControl.BaseControl.OSeparateLabel separateLabel1;
        private BizControl.BaseControl.OLabelComboBox spotPriceType;
        private BizControl.BaseControl.OLabelComboBox futurePriceType;
        private BizControl.BaseControl.OLabel oLabel1;
        private BizControl.BaseControl.OPictureBox pictureBox1;
        private BizControl.BaseControl.OPanel oPanel1;
    }
}
