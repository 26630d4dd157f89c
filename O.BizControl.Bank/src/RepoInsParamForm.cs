/*
 * Dialog that edits three focus settings held by RepoInsParam.Instance and, on a second tab, the
 * shortcut keys. One shared form is reused until it is disposed. OnLoad turns the stored strings
 * into radio-list indexes, and OK writes the indexes back as strings. Cancel only closes the form
 * through its DialogResult.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using O.BizControl;
using O.BizControl.GridControls;
using O.BizControl.BaseControl;
using O.Common.Public;
namespace O.BizControl.Bank
{
    public class RepoInsParamForm : FlatForm
    {
        /// <summary>
        /// Font family name passed to every control's Font in InitializeComponent.
        /// </summary>
        private const string DefaultFontName = "DEFAULT_FONT_NAME";

        private static RepoInsParamForm instance;
        private IContainer components;
        private ORadioButtonList rblstClearSpeed;
        private OLabelSeparatorLine oLabelSeparatorLine1;
        private OLabelSeparatorLine oLabelSeparatorLine2;
        private ORadioButtonList rblstNextFocus;
        private OLabelSeparatorLine oLabelSeparatorLine3;
        private ORadioButtonList rblstRiskFocus;
        private OPanel h3Panel1;
        private OFlatButtonH30 btnOK;
        private OFlatButtonH30 btnCancel;
        private OPanel oPanel1;
        private OSeparateLabel oSeparateLabel1;
        private OTabControl oTabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private OShortCutKeySet oShortCutKeySet1;
        private OPanel oPanel2;

        public static RepoInsParamForm Instance
        {
            get
            {
                // A disposed form cannot be shown again, so a new one takes its place.
                if (instance == null || instance.IsDisposed)
                {
                    instance = new RepoInsParamForm();
                }
                return instance;
            }
        }
        private RepoInsParamForm()
        {
            InitializeComponent();

        }

        #region Events
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // RepoInsParam is runtime data, so the designer skips reading it.
            if (FormHelper.IsDesignMode())
                return;
            // NumberStyles.None rejects signs and surrounding spaces, so a value such as " 1"
            // throws FormatException. ClearSpeedFocus is stored as a zero-based index.
            this.rblstClearSpeed.SelectedIndex = int.Parse(RepoInsParam.Instance.ClearSpeedFocus, NumberStyles.None);
            // NextFocus and RiskFocus are stored one-based: "2" selects index 1, the second
            // option.
            this.rblstNextFocus.SelectedIndex = int.Parse(RepoInsParam.Instance.NextFocus, NumberStyles.None) - 1;
            this.rblstRiskFocus.SelectedIndex = int.Parse(RepoInsParam.Instance.RiskFocus, NumberStyles.None) - 1;
        }
        #endregion
        #region function

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Shortcut keys are saved first. btnOK's DialogResult.OK closes the dialog after this
            // handler runs.
            oShortCutKeySet1.UpDateShortCutKey();
            RepoInsParam.Instance.ClearSpeedFocus = this.rblstClearSpeed.SelectedIndex.ToString();
            // Adds 1 to mirror the -1 in OnLoad, so a round trip keeps the value.
            RepoInsParam.Instance.NextFocus = (this.rblstNextFocus.SelectedIndex + 1).ToString();
            RepoInsParam.Instance.RiskFocus = (this.rblstRiskFocus.SelectedIndex + 1).ToString();
        }

        #endregion

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.rblstClearSpeed = new ORadioButtonList();
            this.oLabelSeparatorLine1 = new OLabelSeparatorLine();
            this.oLabelSeparatorLine2 = new OLabelSeparatorLine();
            this.rblstNextFocus = new ORadioButtonList();
            this.oLabelSeparatorLine3 = new OLabelSeparatorLine();
            this.rblstRiskFocus = new ORadioButtonList();
            this.h3Panel1 = new OPanel();
            this.btnOK = new OFlatButtonH30();
            this.btnCancel = new OFlatButtonH30();
            this.oPanel1 = new OPanel();
            this.oSeparateLabel1 = new OSeparateLabel();
            this.oTabControl1 = new OTabControl();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.oPanel2 = new OPanel();
            this.oShortCutKeySet1 = new OShortCutKeySet();
            this.h3Panel1.SuspendLayout();
            this.oPanel1.SuspendLayout();
            ((ISupportInitialize)(this.oTabControl1)).BeginInit();
            this.oTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.oPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // rblstClearSpeed
            // 
            this.rblstClearSpeed.BackColorStyle = PnlBackColorEnum.FormBackColor;
            this.rblstClearSpeed.BorderStyle = BorderStyle.None;
            this.rblstClearSpeed.ColumnWidth = 105;
            this.rblstClearSpeed.Fillet = false;
            this.rblstClearSpeed.FlatPadding = new Padding(0);
            this.rblstClearSpeed.Font = new Font(DefaultFontName, 9F);
            this.rblstClearSpeed.ForeColor = SystemColors.ControlText;
            this.rblstClearSpeed.FormattingEnabled = true;
            this.rblstClearSpeed.ItemHeight = 25;
            this.rblstClearSpeed.Items.AddRange(new object[] {
            "Option 1",
            "Option 2"});
            this.rblstClearSpeed.Location = new Point(30, 65);
            this.rblstClearSpeed.Name = "rblstClearSpeed";
            this.rblstClearSpeed.Size = new Size(326, 25);
            this.rblstClearSpeed.TabIndex = 21;
            // 
            // oLabelSeparatorLine1
            // 
            this.oLabelSeparatorLine1.BackColorStyle = OUserControl.UserctrlBackColorEnums.FormBackColor;
            this.oLabelSeparatorLine1.Font = new Font(DefaultFontName, 9F);
            this.oLabelSeparatorLine1.IsLineVisible = true;
            this.oLabelSeparatorLine1.LabelInterval = 0;
            this.oLabelSeparatorLine1.LabelText = "Clear speed focus";
            this.oLabelSeparatorLine1.LineInterval = 0;
            this.oLabelSeparatorLine1.LineLabelInterval = 0;
            this.oLabelSeparatorLine1.LineSize = new Size(1, 5);
            this.oLabelSeparatorLine1.LineStyle = LineType.Dash;
            this.oLabelSeparatorLine1.Location = new Point(30, 30);
            this.oLabelSeparatorLine1.Margin = new Padding(3, 4, 3, 4);
            this.oLabelSeparatorLine1.MaximumSize = new Size(1300, 23);
            this.oLabelSeparatorLine1.MinimumSize = new Size(100, 23);
            this.oLabelSeparatorLine1.Name = "oLabelSeparatorLine1";
            this.oLabelSeparatorLine1.Size = new Size(326, 23);
            this.oLabelSeparatorLine1.SkinType = SkinType.Default;
            this.oLabelSeparatorLine1.TabIndex = 20;
            this.oLabelSeparatorLine1.TabStop = false;
            // 
            // oLabelSeparatorLine2
            // 
            this.oLabelSeparatorLine2.BackColorStyle = OUserControl.UserctrlBackColorEnums.FormBackColor;
            this.oLabelSeparatorLine2.Font = new Font(DefaultFontName, 9F);
            this.oLabelSeparatorLine2.IsLineVisible = true;
            this.oLabelSeparatorLine2.LabelInterval = 0;
            this.oLabelSeparatorLine2.LabelText = "Next focus";
            this.oLabelSeparatorLine2.LineInterval = 0;
            this.oLabelSeparatorLine2.LineLabelInterval = 0;
            this.oLabelSeparatorLine2.LineSize = new Size(1, 5);
            this.oLabelSeparatorLine2.LineStyle = LineType.Dash;
            this.oLabelSeparatorLine2.Location = new Point(30, 120);
            this.oLabelSeparatorLine2.Margin = new Padding(3, 4, 3, 4);
            this.oLabelSeparatorLine2.MaximumSize = new Size(1300, 23);
            this.oLabelSeparatorLine2.MinimumSize = new Size(100, 23);
            this.oLabelSeparatorLine2.Name = "oLabelSeparatorLine2";
            this.oLabelSeparatorLine2.Size = new Size(326, 23);
            this.oLabelSeparatorLine2.SkinType = SkinType.Default;
            this.oLabelSeparatorLine2.TabIndex = 18;
            this.oLabelSeparatorLine2.TabStop = false;
            // 
            // rblstNextFocus
            // 
            this.rblstNextFocus.BackColorStyle = PnlBackColorEnum.FormBackColor;
            this.rblstNextFocus.BorderStyle = BorderStyle.None;
            this.rblstNextFocus.ColumnWidth = 105;
            this.rblstNextFocus.Fillet = false;
            this.rblstNextFocus.FlatPadding = new Padding(0);
            this.rblstNextFocus.Font = new Font(DefaultFontName, 9F);
            this.rblstNextFocus.ForeColor = SystemColors.ControlText;
            this.rblstNextFocus.FormattingEnabled = true;
            this.rblstNextFocus.ItemHeight = 25;
            this.rblstNextFocus.Items.AddRange(new object[] {
            "Option 1",
            "Option 2"});
            this.rblstNextFocus.Location = new Point(30, 155);
            this.rblstNextFocus.Name = "rblstNextFocus";
            this.rblstNextFocus.Size = new Size(326, 25);
            this.rblstNextFocus.TabIndex = 16;
            // 
            // oLabelSeparatorLine3
            // 
            this.oLabelSeparatorLine3.BackColorStyle = OUserControl.UserctrlBackColorEnums.FormBackColor;
            this.oLabelSeparatorLine3.Font = new Font(DefaultFontName, 9F);
            this.oLabelSeparatorLine3.IsLineVisible = true;
            this.oLabelSeparatorLine3.LabelInterval = 0;
            this.oLabelSeparatorLine3.LabelText = "Risk focus";
            this.oLabelSeparatorLine3.LineInterval = 0;
            this.oLabelSeparatorLine3.LineLabelInterval = 0;
            this.oLabelSeparatorLine3.LineSize = new Size(1, 5);
            this.oLabelSeparatorLine3.LineStyle = LineType.Dash;
            this.oLabelSeparatorLine3.Location = new Point(30, 210);
            this.oLabelSeparatorLine3.Margin = new Padding(3, 4, 3, 4);
            this.oLabelSeparatorLine3.MaximumSize = new Size(1300, 23);
            this.oLabelSeparatorLine3.MinimumSize = new Size(100, 23);
            this.oLabelSeparatorLine3.Name = "oLabelSeparatorLine3";
            this.oLabelSeparatorLine3.Size = new Size(326, 23);
            this.oLabelSeparatorLine3.SkinType = SkinType.Default;
            this.oLabelSeparatorLine3.TabIndex = 19;
            this.oLabelSeparatorLine3.TabStop = false;
            // 
            // rblstRiskFocus
            // 
            this.rblstRiskFocus.BackColorStyle = PnlBackColorEnum.FormBackColor;
            this.rblstRiskFocus.BorderStyle = BorderStyle.None;
            this.rblstRiskFocus.ColumnWidth = 105;
            this.rblstRiskFocus.Fillet = false;
            this.rblstRiskFocus.FlatPadding = new Padding(0);
            this.rblstRiskFocus.Font = new Font(DefaultFontName, 9F);
            this.rblstRiskFocus.ForeColor = SystemColors.ControlText;
            this.rblstRiskFocus.FormattingEnabled = true;
            this.rblstRiskFocus.ItemHeight = 25;
            this.rblstRiskFocus.Items.AddRange(new object[] {
            "Option 1",
            "Option 2"});
            this.rblstRiskFocus.Location = new Point(30, 245);
            this.rblstRiskFocus.Name = "rblstRiskFocus";
            this.rblstRiskFocus.Size = new Size(326, 25);
            this.rblstRiskFocus.TabIndex = 17;
            // 
            // h3Panel1
            // 
            this.h3Panel1.BackColorStyle = PnlBackColorEnum.FormBackColor;
            this.h3Panel1.Controls.Add(this.btnOK);
            this.h3Panel1.Controls.Add(this.btnCancel);
            this.h3Panel1.Dock = DockStyle.Bottom;
            this.h3Panel1.Location = new Point(0, 353);
            this.h3Panel1.Name = "h3Panel1";
            this.h3Panel1.Size = new Size(378, 50);
            this.h3Panel1.TabIndex = 15;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.EButtonType = EButtonTypeH30.Confirm;
            this.btnOK.Font = new Font(DefaultFontName, 10F);
            this.btnOK.Location = new Point(196, 10);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(76, 30);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.EButtonType = EButtonTypeH30.Normal;
            this.btnCancel.Font = new Font(DefaultFontName, 10F);
            this.btnCancel.Location = new Point(280, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(76, 30);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            // 
            // oPanel1
            // 
            this.oPanel1.BackColorStyle = PnlBackColorEnum.FormBackColor;
            this.oPanel1.Controls.Add(this.rblstClearSpeed);
            this.oPanel1.Controls.Add(this.oLabelSeparatorLine1);
            this.oPanel1.Controls.Add(this.oLabelSeparatorLine2);
            this.oPanel1.Controls.Add(this.rblstNextFocus);
            this.oPanel1.Controls.Add(this.oLabelSeparatorLine3);
            this.oPanel1.Controls.Add(this.rblstRiskFocus);
            this.oPanel1.Dock = DockStyle.Fill;
            this.oPanel1.Location = new Point(0, 0);
            this.oPanel1.Name = "oPanel1";
            this.oPanel1.Size = new Size(378, 293);
            this.oPanel1.TabIndex = 22;
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Dock = DockStyle.Bottom;
            this.oSeparateLabel1.Font = new Font(DefaultFontName, 9F);
            this.oSeparateLabel1.Location = new Point(0, 352);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oSeparateLabel1.Size = new Size(378, 1);
            this.oSeparateLabel1.TabIndex = 9;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // oTabControl1
            // 
            this.oTabControl1.Controls.Add(this.tabPage1);
            this.oTabControl1.Controls.Add(this.tabPage2);
            this.oTabControl1.Dock = DockStyle.Fill;
            this.oTabControl1.Location = new Point(0, 33);
            this.oTabControl1.Name = "oTabControl1";
            this.oTabControl1.SelectedIndex = 0;
            this.oTabControl1.Size = new Size(378, 320);
            this.oTabControl1.TabIndex = 22;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = Color.FromArgb(15, 15, 15);
            this.tabPage1.Controls.Add(this.oPanel1);
            this.tabPage1.Location = new Point(0, 27);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new Size(378, 293);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "General";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = Color.FromArgb(15, 15, 15);
            this.tabPage2.Controls.Add(this.oPanel2);
            this.tabPage2.Location = new Point(0, 27);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new Size(378, 293);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Shortcut keys";
            // 
            // oPanel2
            // 
            this.oPanel2.BackColorStyle = PnlBackColorEnum.FormBackColor;
            this.oPanel2.Controls.Add(this.oShortCutKeySet1);
            this.oPanel2.Dock = DockStyle.Fill;
            this.oPanel2.Location = new Point(0, 0);
            this.oPanel2.Name = "oPanel2";
            this.oPanel2.Size = new Size(378, 293);
            this.oPanel2.TabIndex = 1;
            // 
            // oShortCutKeySet1
            // 
            this.oShortCutKeySet1.BackColorStyle = OUserControl.UserctrlBackColorEnums.FormBackColor;
            this.oShortCutKeySet1.Dock = DockStyle.Fill;
            this.oShortCutKeySet1.Font = new Font(DefaultFontName, 9F);
            this.oShortCutKeySet1.Location = new Point(0, 0);
            this.oShortCutKeySet1.Margin = new Padding(3, 4, 3, 4);
            this.oShortCutKeySet1.MenuPanelName = "MENU_PANEL_NAME";
            this.oShortCutKeySet1.Name = "oShortCutKeySet1";
            this.oShortCutKeySet1.Size = new Size(378, 293);
            this.oShortCutKeySet1.TabIndex = 0;
            // 
            // RepoInsParamForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(378, 403);
            this.Controls.Add(this.oSeparateLabel1);
            this.Controls.Add(this.oTabControl1);
            this.Controls.Add(this.h3Panel1);
            this.Name = "RepoInsParamForm";
            this.Text = "Repo instruction settings";
            this.h3Panel1.ResumeLayout(false);
            this.oPanel1.ResumeLayout(false);
            ((ISupportInitialize)(this.oTabControl1)).EndInit();
            this.oTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.oPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
