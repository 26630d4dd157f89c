/*
 * A single shared dialog that edits the values held by BondInsParam.Instance. OnLoad copies them
 * into a checkbox and three radio lists, and the OK handler first saves the shortcut-key tab, then
 * writes the choices back. The values are kept as digit strings: clear speed as a zero-based
 * index, next and risk focus as one-based numbers. The buttons' DialogResult settings close the
 * form.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using O.Common.Public;
using O.BizControl.BaseControl;

namespace O.BizControl.Bank
{
    public class BondInsParamForm : FlatForm
    {
        private static BondInsParamForm instance;

        private System.ComponentModel.IContainer components;
        private OPanel h3Panel1;
        private ORadioButtonList rblstNextFocus;
        private OFlatButtonH30 btnOK;
        private OFlatButtonH30 btnCancel;
        private ORadioButtonList rblstRiskFocus;
        private OSeparateLabel h3SeparateLabel1;
        private OLabelSeparatorLine oLabelSeparatorLine2;
        private OLabelSeparatorLine oLabelSeparatorLine3;
        private OPanel oPanel1;
        private OLabelSeparatorLine oLabelSeparatorLine1;
        private ORadioButtonList rblstClearSpeed;
        private OCheckBox chkLianDong;
        private OTabControl oTabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private OShortCutKeySet oShortCutKeySet;
        private OPanel oPanel2;

        public static BondInsParamForm Instance
        {
            get
            {
                // A disposed form can't be shown again, so a fresh one replaces it.
                if (instance == null || instance.IsDisposed)
                {
                    instance = new BondInsParamForm();
                }
                return instance;
            }
        }

        private BondInsParamForm()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The designer also runs OnLoad, and this return keeps it from reading BondInsParam.
            if (FormHelper.IsDesignMode())
            {
                return;
            }
            chkLianDong.Checked = BondInsParam.Instance.NeedUnion;
            // NumberStyles.None accepts digits only, with no sign or spaces, so an empty or signed
            // string throws here.
            rblstClearSpeed.SelectedIndex = int.Parse(BondInsParam.Instance.ClearSpeedFocus, NumberStyles.None);
            // One-based: "1" selects index 0 and "2" selects index 1.
            rblstNextFocus.SelectedIndex = int.Parse(BondInsParam.Instance.NextFocus, NumberStyles.None) - 1;
            rblstRiskFocus.SelectedIndex = int.Parse(BondInsParam.Instance.RiskFocus, NumberStyles.None) - 1;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            oShortCutKeySet.UpDateShortCutKey();
            BondInsParam.Instance.NeedUnion = chkLianDong.Checked;
            // This uses the same bases OnLoad reads. For example, clear speed index 1 is saved as
            // "1", and next focus index 0 is also saved as "1".
            BondInsParam.Instance.ClearSpeedFocus = rblstClearSpeed.SelectedIndex.ToString();
            BondInsParam.Instance.NextFocus = (rblstNextFocus.SelectedIndex+ 1).ToString();
            BondInsParam.Instance.RiskFocus = (rblstRiskFocus.SelectedIndex+ 1).ToString();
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
        /// Tab one holds the parameter controls, tab two the shortcut-key editor, and each radio
        /// list has two items.
        /// </summary>
        private void InitializeComponent()
        {
            this.h3Panel1 = new OPanel();
            this.btnOK = new OFlatButtonH30();
            this.btnCancel = new OFlatButtonH30();
            this.rblstNextFocus = new ORadioButtonList();
            this.rblstRiskFocus = new ORadioButtonList();
            this.h3SeparateLabel1 = new OSeparateLabel();
            this.oLabelSeparatorLine2 = new OLabelSeparatorLine();
            this.oLabelSeparatorLine3 = new OLabelSeparatorLine();
            this.oPanel1 = new OPanel();
            this.chkLianDong = new OCheckBox();
            this.rblstClearSpeed = new ORadioButtonList();
            this.oLabelSeparatorLine1 = new OLabelSeparatorLine();
            this.oTabControl1 = new OTabControl();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.oPanel2 = new OPanel();
            this.oShortCutKeySet = new OShortCutKeySet();
            this.h3Panel1.SuspendLayout();
            this.oPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.oTabControl1).BeginInit();
            this.oTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.oPanel2.SuspendLayout();
            this.SuspendLayout();
            // h3Panel1
            this.h3Panel1.BackColorStyle = PnlBackColorEnum.Dialog;
            this.h3Panel1.Controls.Add(this.btnOK);
            this.h3Panel1.Controls.Add(this.btnCancel);
            this.h3Panel1.Dock = DockStyle.Bottom;
            this.h3Panel1.Location = new Point(0, 377);
            this.h3Panel1.Name = "";
            this.h3Panel1.Size = new Size(378, 50);
            this.h3Panel1.TabIndex = 0;
            // btnOK
            this.btnOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.EButtonType = EButtonTypeH30.Confirm;
            this.btnOK.Font = new Font("", 10f);
            this.btnOK.Location = new Point(196, 10);
            this.btnOK.Name = "";
            this.btnOK.Size = new Size(76, 30);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // btnCancel
            this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.EButtonType = EButtonTypeH30.Cancel;
            this.btnCancel.Font = new Font("", 10f);
            this.btnCancel.Location = new Point(280, 10);
            this.btnCancel.Name = "";
            this.btnCancel.Size = new Size(76, 30);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "";
            // rblstNextFocus
            this.rblstNextFocus.BackColorStyle = PnlBackColorEnum.Dialog;
            this.rblstNextFocus.BorderStyle = BorderStyle.None;
            this.rblstNextFocus.ColumnWidth = 105;
            this.rblstNextFocus.Fillet = false;
            this.rblstNextFocus.FlatPadding = new Padding(0);
            this.rblstNextFocus.Font = new Font("", 9f);
            this.rblstNextFocus.ForeColor = SystemColors.ControlText;
            this.rblstNextFocus.FormattingEnabled = true;
            this.rblstNextFocus.ItemHeight = 25;
            this.rblstNextFocus.Items.AddRange(new object[] { "", "" });
            this.rblstNextFocus.Location = new Point(30, 184);
            this.rblstNextFocus.Name = "";
            this.rblstNextFocus.Size = new Size(326, 25);
            this.rblstNextFocus.TabIndex = 1;
            // rblstRiskFocus
            this.rblstRiskFocus.BackColorStyle = PnlBackColorEnum.Dialog;
            this.rblstRiskFocus.BorderStyle = BorderStyle.None;
            this.rblstRiskFocus.ColumnWidth = 105;
            this.rblstRiskFocus.Fillet = false;
            this.rblstRiskFocus.FlatPadding = new Padding(0);
            this.rblstRiskFocus.Font = new Font("", 9f);
            this.rblstRiskFocus.ForeColor = SystemColors.ControlText;
            this.rblstRiskFocus.FormattingEnabled = true;
            this.rblstRiskFocus.ItemHeight = 25;
            this.rblstRiskFocus.Items.AddRange(new object[] { "", "" });
            this.rblstRiskFocus.Location = new Point(30, 274);
            this.rblstRiskFocus.Name = "";
            this.rblstRiskFocus.Size = new Size(326, 25);
            this.rblstRiskFocus.TabIndex = 2;
            // h3SeparateLabel1
            this.h3SeparateLabel1.Dock = DockStyle.Bottom;
            this.h3SeparateLabel1.Location = new Point(0, 376);
            this.h3SeparateLabel1.Name = "";
            this.h3SeparateLabel1.Size = new Size(378, 1);
            this.h3SeparateLabel1.TabIndex = 9;
            this.h3SeparateLabel1.UseBorderColorStyle = true;
            // oLabelSeparatorLine2
            this.oLabelSeparatorLine2.BackColorStyle = OUserControl.UserctrlBackColorEnums.Transparent;
            this.oLabelSeparatorLine2.Font = new Font("", 9f);
            this.oLabelSeparatorLine2.IsLineVisible = true;
            this.oLabelSeparatorLine2.LabelInterval = 0;
            this.oLabelSeparatorLine2.LabelText = "";
            this.oLabelSeparatorLine2.LineInterval = 0;
            this.oLabelSeparatorLine2.LineLabelInterval = 0;
            this.oLabelSeparatorLine2.LineSize = new Size(1, 5);
            this.oLabelSeparatorLine2.LineStyle = LineType.Dashed;
            this.oLabelSeparatorLine2.Location = new Point(30, 149);
            this.oLabelSeparatorLine2.Margin = new Padding(3, 4, 3, 4);
            this.oLabelSeparatorLine2.MaximumSize = new Size(1300, 23);
            this.oLabelSeparatorLine2.MinimumSize = new Size(100, 23);
            this.oLabelSeparatorLine2.Name = "";
            this.oLabelSeparatorLine2.Size = new Size(326, 23);
            this.oLabelSeparatorLine2.SkinType = SkinType.Default;
            this.oLabelSeparatorLine2.TabIndex = 11;
            this.oLabelSeparatorLine2.TabStop = false;
            // oLabelSeparatorLine3
            this.oLabelSeparatorLine3.BackColorStyle = OUserControl.UserctrlBackColorEnums.Transparent;
            this.oLabelSeparatorLine3.Font = new Font("", 9f);
            this.oLabelSeparatorLine3.IsLineVisible = true;
            this.oLabelSeparatorLine3.LabelInterval = 0;
            this.oLabelSeparatorLine3.LabelText = "";
            this.oLabelSeparatorLine3.LineInterval = 0;
            this.oLabelSeparatorLine3.LineLabelInterval = 0;
            this.oLabelSeparatorLine3.LineSize = new Size(1, 5);
            this.oLabelSeparatorLine3.LineStyle = LineType.Dashed;
            this.oLabelSeparatorLine3.Location = new Point(30, 239);
            this.oLabelSeparatorLine3.Margin = new Padding(3, 4, 3, 4);
            this.oLabelSeparatorLine3.MaximumSize = new Size(1300, 23);
            this.oLabelSeparatorLine3.MinimumSize = new Size(100, 23);
            this.oLabelSeparatorLine3.Name = "";
            this.oLabelSeparatorLine3.Size = new Size(326, 23);
            this.oLabelSeparatorLine3.SkinType = SkinType.Default;
            this.oLabelSeparatorLine3.TabIndex = 12;
            this.oLabelSeparatorLine3.TabStop = false;
            // oPanel1
            this.oPanel1.BackColorStyle = PnlBackColorEnum.Dialog;
            this.oPanel1.Controls.Add(this.chkLianDong);
            this.oPanel1.Controls.Add(this.rblstClearSpeed);
            this.oPanel1.Controls.Add(this.oLabelSeparatorLine1);
            this.oPanel1.Controls.Add(this.oLabelSeparatorLine2);
            this.oPanel1.Controls.Add(this.rblstNextFocus);
            this.oPanel1.Controls.Add(this.oLabelSeparatorLine3);
            this.oPanel1.Controls.Add(this.rblstRiskFocus);
            this.oPanel1.Dock = DockStyle.Fill;
            this.oPanel1.Location = new Point(0, 0);
            this.oPanel1.Name = "";
            this.oPanel1.Size = new Size(378, 317);
            this.oPanel1.TabIndex = 13;
            // chkLianDong
            this.chkLianDong.Checked = true;
            this.chkLianDong.CheckState = CheckState.Checked;
            this.chkLianDong.Location = new Point(30, 22);
            this.chkLianDong.Name = "";
            this.chkLianDong.Size = new Size(172, 19);
            this.chkLianDong.TabIndex = 15;
            this.chkLianDong.Text = "";
            this.chkLianDong.UseVisualStyleBackColor = false;
            // rblstClearSpeed
            this.rblstClearSpeed.BackColorStyle = PnlBackColorEnum.Dialog;
            this.rblstClearSpeed.BorderStyle = BorderStyle.None;
            this.rblstClearSpeed.ColumnWidth = 105;
            this.rblstClearSpeed.Fillet = false;
            this.rblstClearSpeed.FlatPadding = new Padding(0);
            this.rblstClearSpeed.Font = new Font("", 9f);
            this.rblstClearSpeed.ForeColor = SystemColors.ControlText;
            this.rblstClearSpeed.FormattingEnabled = true;
            this.rblstClearSpeed.ItemHeight = 25;
            this.rblstClearSpeed.Items.AddRange(new object[] { "", "" });
            this.rblstClearSpeed.Location = new Point(30, 102);
            this.rblstClearSpeed.Name = "";
            this.rblstClearSpeed.Size = new Size(326, 25);
            this.rblstClearSpeed.TabIndex = 14;
            // oLabelSeparatorLine1
            this.oLabelSeparatorLine1.BackColorStyle = OUserControl.UserctrlBackColorEnums.Transparent;
            this.oLabelSeparatorLine1.Font = new Font("", 9f);
            this.oLabelSeparatorLine1.IsLineVisible = true;
            this.oLabelSeparatorLine1.LabelInterval = 0;
            this.oLabelSeparatorLine1.LabelText = "";
            this.oLabelSeparatorLine1.LineInterval = 0;
            this.oLabelSeparatorLine1.LineLabelInterval = 0;
            this.oLabelSeparatorLine1.LineSize = new Size(1, 5);
            this.oLabelSeparatorLine1.LineStyle = LineType.Dashed;
            this.oLabelSeparatorLine1.Location = new Point(30, 67);
            this.oLabelSeparatorLine1.Margin = new Padding(3, 4, 3, 4);
            this.oLabelSeparatorLine1.MaximumSize = new Size(1300, 23);
            this.oLabelSeparatorLine1.MinimumSize = new Size(100, 23);
            this.oLabelSeparatorLine1.Name = "";
            this.oLabelSeparatorLine1.Size = new Size(326, 23);
            this.oLabelSeparatorLine1.SkinType = SkinType.Default;
            this.oLabelSeparatorLine1.TabIndex = 13;
            this.oLabelSeparatorLine1.TabStop = false;
            // oTabControl1
            this.oTabControl1.Controls.Add(this.tabPage1);
            this.oTabControl1.Controls.Add(this.tabPage2);
            this.oTabControl1.Dock = DockStyle.Fill;
            this.oTabControl1.Location = new Point(0, 33);
            this.oTabControl1.Name = "";
            this.oTabControl1.SelectedIndex = 0;
            this.oTabControl1.Size = new Size(378, 344);
            this.oTabControl1.TabIndex = 16;
            // tabPage1
            this.tabPage1.BackColor = Color.FromArgb(15, 15, 15);
            this.tabPage1.Controls.Add(this.oPanel1);
            this.tabPage1.Location = new Point(0, 27);
            this.tabPage1.Name = "";
            this.tabPage1.Size = new Size(378, 317);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "";
            // tabPage2
            this.tabPage2.BackColor = Color.FromArgb(15, 15, 15);
            this.tabPage2.Controls.Add(this.oPanel2);
            this.tabPage2.Location = new Point(0, 27);
            this.tabPage2.Name = "";
            this.tabPage2.Size = new Size(378, 317);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "";
            // oPanel2
            this.oPanel2.BackColorStyle = PnlBackColorEnum.Dialog;
            this.oPanel2.Controls.Add(this.oShortCutKeySet);
            this.oPanel2.Dock = DockStyle.Fill;
            this.oPanel2.Location = new Point(0, 0);
            this.oPanel2.Name = "";
            this.oPanel2.Size = new Size(378, 317);
            this.oPanel2.TabIndex = 1;
            // oShortCutKeySet
            this.oShortCutKeySet.BackColorStyle = OUserControl.UserctrlBackColorEnums.Transparent;
            this.oShortCutKeySet.Dock = DockStyle.Fill;
            this.oShortCutKeySet.Font = new Font("", 9f);
            this.oShortCutKeySet.Location = new Point(0, 0);
            this.oShortCutKeySet.Margin = new Padding(3, 4, 3, 4);
            this.oShortCutKeySet.MenuPanelName = "";
            this.oShortCutKeySet.Name = "";
            this.oShortCutKeySet.Size = new Size(378, 317);
            this.oShortCutKeySet.TabIndex = 0;
            // BondInsParamForm
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(7f, 15f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(378, 427);
            this.Controls.Add(this.h3SeparateLabel1);
            this.Controls.Add(this.oTabControl1);
            this.Controls.Add(this.h3Panel1);
            this.Font = new Font("", 9f);
            this.Name = "";
            this.Text = "";
            this.h3Panel1.ResumeLayout(false);
            this.oPanel1.ResumeLayout(false);
            this.oPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.oTabControl1).EndInit();
            this.oTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.oPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
