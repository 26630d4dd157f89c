/*
 * Lets the user pick an RTF template file for one trade and remembers the choice by fund,
 * portfolio, trade direction and counterparty trader. The constructor copies those four values
 * from the entity. OnLoad then shows the path stored for them through TemplatePathConfig. The
 * browse button opens a file dialog at that path and writes a picked file straight back with
 * TemplatePathConfig.Update. OK and Cancel only set DialogResult.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using O.BizControl.BaseControl;
using O.Common.Public;

namespace O.Menu.Trade.FixedIncome
{
    /// <summary>
    /// Lets the user pick a template file and saves its path under a key made of fund, portfolio,
    /// trade direction and counterparty trader, so the next dialog for the same key shows it again.
    /// </summary>
    public class SelectTemplateDialog : FlatForm
    {
        /// <summary>
        /// Starts empty and is set only when the file dialog returns OK; it then goes into the
        /// saved config.
        /// </summary>
        private string browseFilePath;

        /// <summary>
        /// These four values are the lookup key; GetTemplatePath and the saved config always get
        /// them in the same order.
        /// </summary>
        private string fundId;
        private string combiId;
        private string entDirectionId;
        private string rivalNo;

        private System.ComponentModel.IContainer components;
        private O.BizControl.BaseControl.OPanel pnlBtn;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel1;
        private O.BizControl.BaseControl.OFlatButtonH30 btnCancel;
        private O.BizControl.BaseControl.OFlatButtonH30 btnOk;
        private O.BizControl.BaseControl.OLabelTextBox txtFilePath;
        private O.BizControl.BaseControl.OFlatButton btnBrowse;
        private O.BizControl.BaseControl.OPanel pnlTip;
        private O.BizControl.BaseControl.OFlowLayoutPanel OFlowLayoutPanel1;
        private O.BizControl.BaseControl.OLabelSeparatorLine oLabelSeparatorLine2;
        private O.BizControl.BaseControl.OLabel OLabel8;

        public SelectTemplateDialog(FixedIncomeInsEntity data)
        {
            InitializeComponent();
            browseFilePath = string.Empty;
            // The "-1" defaults keep the lookup key non-null when the designer builds the form
            // without trade data.
            fundId = "-1"; combiId = "-1"; entDirectionId = "-1"; rivalNo = "-1";

            // The designer passes no real entity, so reading data below would fail there.
            if (FormHelper.IsDesignMode())
            {
                return;
            }

            fundId = data.FundId.ToString();
            combiId = data.CombiId.ToString();
            entDirectionId = data.EntrustDirectID.ToString();
            // This is used as it stands, without ToString, so the key part can be null if the
            // entity holds null.
            rivalNo = data.RivalTradercode;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (FormHelper.IsDesignMode())
            {
                return;
            }
            // This runs on load rather than in the constructor, so a path saved by an earlier
            // dialog is shown.
            txtFilePath.Value = TemplatePathConfig.GetTemplatePath(fundId, combiId, entDirectionId, rivalNo);
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog theDialog = new OpenFileDialog();
            theDialog.Filter = "RTF文件(*.rtf)|*.rtf";
            // The template is printed as RTF (PrintService.PrintRtfDocument), so RTF files are offered.
            theDialog.FilterIndex = 1;
            // Browsing starts at whatever path is stored for this key.
            theDialog.InitialDirectory = TemplatePathConfig.GetTemplatePath(fundId, combiId, entDirectionId, rivalNo);


            // If the file dialog is cancelled, the text box and the stored path stay as they were.
            if (theDialog.ShowDialog(this) == DialogResult.OK)
            {
                browseFilePath = theDialog.FileName;
                txtFilePath.Value = theDialog.FileName;

                // The config carries the same four key values that OnLoad passes to
                // GetTemplatePath.
                TemplatePathConfig config = new TemplatePathConfig();
                config.FundId = fundId;
                config.CombiId = combiId;
                config.EntDirectionId = entDirectionId;
                config.RivalNo = rivalNo;
                config.TemplatePath = browseFilePath;
                
                // The path is saved as soon as a file is picked, so Cancel does not undo it.
                TemplatePathConfig.Update(config);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // btnOk already sets DialogResult.OK in the designer, so this only repeats it.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Designer components are released only on explicit disposal; the base form then disposes
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// txtFilePath is required (MinLength 1), and btnOk shares its validate group "1", so OK
        /// depends on a path being entered.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlBtn = new O.BizControl.BaseControl.OPanel();
            this.btnBrowse = new O.BizControl.BaseControl.OFlatButton();
            this.txtFilePath = new O.BizControl.BaseControl.OLabelTextBox();
            this.oSeparateLabel1 = new O.BizControl.BaseControl.OSeparateLabel();
            this.btnCancel = new O.BizControl.BaseControl.OFlatButtonH30();
            this.btnOk = new O.BizControl.BaseControl.OFlatButtonH30();
            this.pnlTip = new O.BizControl.BaseControl.OPanel();
            this.OFlowLayoutPanel1 = new O.BizControl.BaseControl.OFlowLayoutPanel();
            this.oLabelSeparatorLine2 = new O.BizControl.BaseControl.OLabelSeparatorLine();
            this.OLabel8 = new O.BizControl.BaseControl.OLabel();
            this.pnlBtn.SuspendLayout();
            this.pnlTip.SuspendLayout();
            this.OFlowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBtn
            // 
            this.pnlBtn.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.PanelBackColor;
            this.pnlBtn.Controls.Add(this.btnBrowse);
            this.pnlBtn.Controls.Add(this.txtFilePath);
            this.pnlBtn.Controls.Add(this.oSeparateLabel1);
            this.pnlBtn.Controls.Add(this.btnCancel);
            this.pnlBtn.Controls.Add(this.btnOk);
            this.pnlBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBtn.Location = new System.Drawing.Point(0, 133);
            this.pnlBtn.Name = "pnlBtn";
            this.pnlBtn.Size = new System.Drawing.Size(547, 51);
            this.pnlBtn.TabIndex = 2;
            // 
            // btnBrowse
            // 
            this.btnBrowse.ButtonStyleEx = O.BizControl.BaseControl.FlatButtonStyleEx.Default;
            this.btnBrowse.Font = new System.Drawing.Font("宋体", 9F);
            this.btnBrowse.ImageStyle = O.BizControl.BaseControl.FlatButtonImageStyle.InkEye;
            this.btnBrowse.Location = new System.Drawing.Point(319, 11);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(37, 28);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtFilePath
            // 
            this.txtFilePath.AllowEmpty = false;
            this.txtFilePath.ErrorMessage = "必输项";
            this.txtFilePath.Font = new System.Drawing.Font("宋体", 9F);
            this.txtFilePath.LabelText = "文件路径:";
            this.txtFilePath.LabelWidth = 90;
            this.txtFilePath.Location = new System.Drawing.Point(15, 11);
            this.txtFilePath.Margin = new System.Windows.Forms.Padding(15);
            this.txtFilePath.MinLength = 1;
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new System.Drawing.Size(300, 28);
            this.txtFilePath.TabIndex = 1;
            this.btnOk.SetValidateFailText(this.txtFilePath, "必输项");
            this.btnOk.SetValidateGroup(this.txtFilePath, "1");
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.oSeparateLabel1.Location = new System.Drawing.Point(0, 0);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oSeparateLabel1.Size = new System.Drawing.Size(547, 1);
            this.oSeparateLabel1.TabIndex = 7;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.Cancel;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 10F);
            this.btnCancel.Location = new System.Drawing.Point(448, 11);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(76, 30);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.Ok;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.EnabledValidate = true;
            this.btnOk.Font = new System.Drawing.Font("宋体", 10F);
            this.btnOk.Location = new System.Drawing.Point(365, 11);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(76, 30);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "确定";
            this.btnOk.ValidateGroup = "1";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // pnlTip
            // 
            this.pnlTip.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.InputAreaBackColor;
            this.pnlTip.Controls.Add(this.OFlowLayoutPanel1);
            this.pnlTip.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTip.Location = new System.Drawing.Point(0, 33);
            this.pnlTip.Name = "pnlTip";
            this.pnlTip.Size = new System.Drawing.Size(547, 100);
            this.pnlTip.TabIndex = 34;
            // 
            // OFlowLayoutPanel1
            // 
            this.OFlowLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.OFlowLayoutPanel1.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.PanelBackColor;
            this.OFlowLayoutPanel1.Controls.Add(this.oLabelSeparatorLine2);
            this.OFlowLayoutPanel1.Controls.Add(this.OLabel8);
            this.OFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OFlowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.OFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.OFlowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.OFlowLayoutPanel1.Name = "OFlowLayoutPanel1";
            this.OFlowLayoutPanel1.Size = new System.Drawing.Size(547, 100);
            this.OFlowLayoutPanel1.TabIndex = 3;
            // 
            // oLabelSeparatorLine2
            // 
            this.oLabelSeparatorLine2.BackColorStyle = O.BizControl.BaseControl.OUserControl.UserctrlBackColorEnums.Transparency;
            this.oLabelSeparatorLine2.Font = new System.Drawing.Font("宋体", 9F);
            this.oLabelSeparatorLine2.IsLineVisible = false;
            this.oLabelSeparatorLine2.LabelInterval = 0;
            this.oLabelSeparatorLine2.LabelText = "费用示例";
            this.oLabelSeparatorLine2.LineInterval = 0;
            this.oLabelSeparatorLine2.LineLabelInterval = 0;
            this.oLabelSeparatorLine2.LineSize = new System.Drawing.Size(1, 5);
            this.oLabelSeparatorLine2.LineStyle = O.BizControl.BaseControl.LineType.Middle;
            this.oLabelSeparatorLine2.Location = new System.Drawing.Point(20, 20);
            this.oLabelSeparatorLine2.Margin = new System.Windows.Forms.Padding(20, 20, 0, 0);
            this.oLabelSeparatorLine2.MaximumSize = new System.Drawing.Size(1300, 23);
            this.oLabelSeparatorLine2.MinimumSize = new System.Drawing.Size(100, 23);
            this.oLabelSeparatorLine2.Name = "oLabelSeparatorLine2";
            this.oLabelSeparatorLine2.Size = new System.Drawing.Size(400, 23);
            this.oLabelSeparatorLine2.SkinType = O.BizControl.BaseControl.SkinType.Dark;
            this.oLabelSeparatorLine2.TabIndex = 28;
            this.oLabelSeparatorLine2.TabStop = false;
            // 
            // OLabel8
            // 
            this.OLabel8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OLabel8.ForeColorStyle = O.BizControl.BaseControl.LblForeColorEnum.RedHighLightTxt;
            this.OLabel8.Location = new System.Drawing.Point(20, 43);
            this.OLabel8.Margin = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.OLabel8.Name = "OLabel8";
            this.OLabel8.Size = new System.Drawing.Size(377, 24);
            this.OLabel8.TabIndex = 9;
            this.OLabel8.Text = "请选择excel模板样式;excel文件解析后会把数据显示在新生成的excel中";
            this.OLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SelectTemplateDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(547, 184);
            this.Controls.Add(this.pnlTip);
            this.Controls.Add(this.pnlBtn);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "SelectTemplateDialog";
            this.Text = "选择文件模板";
            this.pnlBtn.ResumeLayout(false);
            this.pnlTip.ResumeLayout(false);
            this.OFlowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
