using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace O.BizControl.Bank
{
    partial class IrsReverseExecuteConfirmDialog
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlBtn = new O.BizControl.BaseControl.OPanel();
            this.btnConfirm = new O.BizControl.BaseControl.OFlatButtonH30();
            this.lnumContraAmont = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.oTradeRival = new O.FixBizCommon.OTradeRival();
            this.ltxtContraPactNo = new O.BizControl.BaseControl.OLabelTextBox();
            this.lnumContraedAmount = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.lnumRSBalance = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.btnCancel = new O.BizControl.BaseControl.OFlatButtonH30();
            this.pnlMain = new O.BizControl.BaseControl.OPanel();
            this.dtpExpireDate = new O.BizControl.BaseControl.OLabelDateTimePicker();
            this.dtpBeginDate = new O.BizControl.BaseControl.OLabelDateTimePicker();
            this.cbdIrsLimitTime = new ComboDictionary();
            this.cbdContraStatus = new ComboDictionary();
            this.cbdExchangeType = new ComboDictionary();
            this.pnlBtn.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBtn
            // 
            this.pnlBtn.Controls.Add(this.btnConfirm);
            this.pnlBtn.Controls.Add(this.btnCancel);
            this.pnlBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBtn.Location = new System.Drawing.Point(0, 224);
            this.pnlBtn.Name = "pnlBtn";
            this.pnlBtn.Size = new System.Drawing.Size(575, 38);
            this.pnlBtn.TabIndex = 0;
            // 
            // btnConfirm
            // 
            this.btnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirm.EButtonType = BizControl.BaseControl.EButtonTypeH30.About;
            this.btnConfirm.EnabledValidate = true;
            this.btnConfirm.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btnConfirm.Location = new System.Drawing.Point(406, 5);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(76, 30);
            this.btnConfirm.TabIndex = 0;
            this.btnConfirm.Text = "执 行";
            this.btnConfirm.ValidateGroup = "ValGroup";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // lnumContraAmont
            // 
            this.lnumContraAmont.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            int[] increment2 = new int[] { 1, 0, 0, 0 };
            this.lnumContraAmont.Increment = new decimal(increment2);
            this.lnumContraAmont.LabelText = "合约金额";
            this.lnumContraAmont.LabelUnitWidth = 40;
            this.lnumContraAmont.Location = new System.Drawing.Point(19, 17);
            this.lnumContraAmont.Name = "lnumContraAmont";
            this.lnumContraAmont.NumericUpDownUnit = "万";
            this.lnumContraAmont.Size = new System.Drawing.Size(250, 28);
            this.lnumContraAmont.TabIndex = 0;
            this.btnConfirm.SetValidateGroup(this.lnumContraAmont, "ValGroup");
            this.lnumContraAmont.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.lnumContraAmont_HSValidating);
            // 
            // oTradeRival
            // 
            this.oTradeRival.EnableLockMode = true;
            this.oTradeRival.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.oTradeRival.ItemHeight = 10;
            this.oTradeRival.KeyName = "RivalName";
            this.oTradeRival.KeyPressInterval = 100;
            this.oTradeRival.LabelText = "合约第一方";
            this.oTradeRival.Location = new System.Drawing.Point(19, 51);
            this.oTradeRival.Name = "oTradeRival";
            this.oTradeRival.Size = new System.Drawing.Size(250, 28);
            this.oTradeRival.TabIndex = 1;
            this.btnConfirm.SetValidateGroup(this.oTradeRival, "ValGroup");
            this.oTradeRival.VisibleColumnNames = "RivalName";
            this.oTradeRival.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.oTradeRival_HSValidating);
            // 
            // ltxtContraPactNo
            // 
            this.ltxtContraPactNo.CustomErrorMessage = "合约编号 为必填项，请填写数据";
            this.ltxtContraPactNo.CustomRegExp = ".+";
            this.ltxtContraPactNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ltxtContraPactNo.LabelText = "合约编号";
            this.ltxtContraPactNo.LabelWidth = 95;
            this.ltxtContraPactNo.Location = new System.Drawing.Point(288, 153);
            this.ltxtContraPactNo.Name = "ltxtContraPactNo";
            this.ltxtContraPactNo.RegularMode = HSUCF.Controls.RegularValidationMode.Custom;
            this.ltxtContraPactNo.Size = new System.Drawing.Size(276, 30);
            this.ltxtContraPactNo.TabIndex = 9;
            this.btnConfirm.SetValidateGroup(this.ltxtContraPactNo, "ValGroup");
            this.ltxtContraPactNo.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.ltxtContraPactNo_HSValidating);
            // 
            // lnumContraedAmount
            // 
            this.lnumContraedAmount.Enabled = false;
            this.lnumContraedAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            int[] increment1 = new int[] { 1, 0, 0, 0 };
            this.lnumContraedAmount.Increment = new decimal(increment1);
            this.lnumContraedAmount.LabelText = "合约金额";
            this.lnumContraedAmount.LabelUnitWidth = 40;
            this.lnumContraedAmount.LabelWidth = 80;
            this.lnumContraedAmount.Location = new System.Drawing.Point(304, 51);
            this.lnumContraedAmount.Name = "lnumContraedAmount";
            this.lnumContraedAmount.NumericUpDownUnit = "万";
            this.lnumContraedAmount.Size = new System.Drawing.Size(260, 28);
            this.lnumContraedAmount.TabIndex = 6;
            this.btnConfirm.SetValidateGroup(this.lnumContraedAmount, "ValGroup");
            // 
            // lnumRSBalance
            // 
            this.lnumRSBalance.Enabled = false;
            this.lnumRSBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            int[] increment3 = new int[] { 1, 0, 0, 0 };
            this.lnumRSBalance.Increment = new decimal(increment3);
            this.lnumRSBalance.LabelText = "入账本金余额";
            this.lnumRSBalance.LabelUnitWidth = 40;
            this.lnumRSBalance.LabelWidth = 100;
            this.lnumRSBalance.Location = new System.Drawing.Point(285, 85);
            this.lnumRSBalance.Name = "lnumRSBalance";
            this.lnumRSBalance.NumericUpDownUnit = "万";
            this.lnumRSBalance.Size = new System.Drawing.Size(279, 28);
            this.lnumRSBalance.TabIndex = 7;
            this.btnConfirm.SetValidateGroup(this.lnumRSBalance, "ValGroup");
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.EButtonType = BizControl.BaseControl.EButtonTypeH30.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btnCancel.Location = new System.Drawing.Point(488, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(76, 30);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取 消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.dtpExpireDate);
            this.pnlMain.Controls.Add(this.dtpBeginDate);
            this.pnlMain.Controls.Add(this.cbdIrsLimitTime);
            this.pnlMain.Controls.Add(this.cbdContraStatus);
            this.pnlMain.Controls.Add(this.cbdExchangeType);
            this.pnlMain.Controls.Add(this.lnumRSBalance);
            this.pnlMain.Controls.Add(this.lnumContraedAmount);
            this.pnlMain.Controls.Add(this.ltxtContraPactNo);
            this.pnlMain.Controls.Add(this.oTradeRival);
            this.pnlMain.Controls.Add(this.lnumContraAmont);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 33);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(575, 191);
            this.pnlMain.TabIndex = 1;
            // 
            // dtpExpireDate
            // 
            this.dtpExpireDate.BackColor = System.Drawing.Color.Transparent;
            this.dtpExpireDate.CustomFormat = "yyyyMMdd";
            this.dtpExpireDate.Enabled = false;
            this.dtpExpireDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.dtpExpireDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpExpireDate.LabelText = "合约到期日";
            this.dtpExpireDate.Location = new System.Drawing.Point(314, 119);
            this.dtpExpireDate.MinDate = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.dtpExpireDate.Name = "dtpExpireDate";
            this.dtpExpireDate.NullValue = new System.DateTime(2018, 7, 23, 0, 0, 0, 0);
            this.dtpExpireDate.Radius = 2;
            this.dtpExpireDate.Size = new System.Drawing.Size(250, 28);
            this.dtpExpireDate.TabIndex = 8;
            this.dtpExpireDate.Today = new System.DateTime(2018, 7, 23, 10, 16, 12, 406);
            this.dtpExpireDate.Value = new System.DateTime(2018, 7, 23, 0, 0, 0, 0);
            // 
            // dtpBeginDate
            // 
            this.dtpBeginDate.BackColor = System.Drawing.Color.Transparent;
            this.dtpBeginDate.CustomFormat = "yyyyMMdd";
            this.dtpBeginDate.Enabled = false;
            this.dtpBeginDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.dtpBeginDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBeginDate.LabelText = "合约有效期";
            this.dtpBeginDate.Location = new System.Drawing.Point(19, 119);
            this.dtpBeginDate.MinDate = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.dtpBeginDate.Name = "dtpBeginDate";
            this.dtpBeginDate.NullValue = new System.DateTime(2018, 7, 23, 0, 0, 0, 0);
            this.dtpBeginDate.Radius = 2;
            this.dtpBeginDate.Size = new System.Drawing.Size(250, 28);
            this.dtpBeginDate.TabIndex = 3;
            this.dtpBeginDate.Today = new System.DateTime(2018, 7, 23, 10, 16, 12, 406);
            this.dtpBeginDate.Value = new System.DateTime(2018, 7, 23, 0, 0, 0, 0);
            // 
            // cbdIrsLimitTime
            // 
            this.cbdIrsLimitTime.DictionaryNo = ((uint)(60116u));
            this.cbdIrsLimitTime.Enabled = false;
            this.cbdIrsLimitTime.EnableLockMode = true;
            this.cbdIrsLimitTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.cbdIrsLimitTime.LabelText = "合约期限";
            this.cbdIrsLimitTime.Location = new System.Drawing.Point(19, 153);
            this.cbdIrsLimitTime.Name = "cbdIrsLimitTime";
            this.cbdIrsLimitTime.Size = new System.Drawing.Size(250, 28);
            this.cbdIrsLimitTime.TabIndex = 4;
            // 
            // cbdContraStatus
            // 
            this.cbdContraStatus.DictionaryNo = ((uint)(60611u));
            this.cbdContraStatus.DropDowStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbdContraStatus.Enabled = false;
            this.cbdContraStatus.EnableLockMode = true;
            this.cbdContraStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.cbdContraStatus.LabelText = "操作类型";
            this.cbdContraStatus.Location = new System.Drawing.Point(19, 85);
            this.cbdContraStatus.Name = "cbdContraStatus";
            this.cbdContraStatus.Size = new System.Drawing.Size(250, 28);
            this.cbdContraStatus.TabIndex = 2;
            // 
            // cbdExchangeType
            // 
            this.cbdExchangeType.DictionaryNo = ((uint)(60066u));
            this.cbdExchangeType.DropDowStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbdExchangeType.Enabled = false;
            this.cbdExchangeType.EnableLockMode = true;
            this.cbdExchangeType.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.cbdExchangeType.LabelText = "浮动换算方式";
            this.cbdExchangeType.Location = new System.Drawing.Point(314, 17);
            this.cbdExchangeType.Name = "cbdExchangeType";
            this.cbdExchangeType.Size = new System.Drawing.Size(250, 28);
            this.cbdExchangeType.TabIndex = 5;
            // 
            // IrsReverseExecuteConfirmDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(575, 262);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlBtn);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "IrsReverseExecuteConfirmDialog";
            this.Text = "IRS执行冲销";
            this.pnlBtn.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private BaseControl.OPanel pnlBtn;
        private BaseControl.OPanel pnlMain;
        private BaseControl.OFlatButtonH30 btnConfirm;
        private BaseControl.OFlatButtonH30 btnCancel;
        private BaseControl.OLabelNumericUpDown lnumContraAmont;
        private FixBizCommon.OTradeRival oTradeRival;
        private BaseControl.OLabelTextBox ltxtContraPactNo;
        private BaseControl.OLabelNumericUpDown lnumContraedAmount;
        private BaseControl.OLabelNumericUpDown lnumRSBalance;
        private ComboDictionary cbdExchangeType;
        private ComboDictionary cbdContraStatus;
        private ComboDictionary cbdIrsLimitTime;
        private BaseControl.OLabelDateTimePicker dtpBeginDate;
        private BaseControl.OLabelDateTimePicker dtpExpireDate;
    }
}
