/*
 * Shows and saves the risk-control options held in the shared MatchInsParam object: a linkage
 * flag, three two-choice radio lists and the risk-control shortcut keys. A single form is reused
 * through Instance and replaced once disposed. OnLoad copies the stored strings into the controls
 * each time the form loads, and btnOK_Click writes them back. Only the save button has a handler,
 * so leaving through cancel writes nothing.
 */
#pragma warning disable 1591

#region Using Directives
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using O.Common.Public;
using O.BizControl.BaseControl;
using HSUCF.Controls;
#endregion

namespace O.BizControl.Bank
{
    /// <summary>
    /// 风控参数 的摘要说明。
    /// </summary>
    public class MatchInsParamForm : FlatForm
    {
        /// <summary>
        /// OnLoad 初始化数据
        /// </summary>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void OnLoad(EventArgs e)
        {
            // The settings are read again on every load, so choices left unsaved when the form was
            // last cancelled are not shown.
            base.OnLoad(e);

            // The designer has no MatchInsParam data to load, so loading stops here at design
            // time.
            if (FormHelper.IsDesignMode()) return;

            // Setting Checked here replaces the designer's default of checked, so the stored
            // NeedUnion value is always what the user sees.
            this.chkLianDong.Checked = MatchInsParam.Instance.NeedUnion;
            // ClearSpeedFocus is stored 0-based, unlike NextFocus and RiskFocus, so the stored
            // string is the list index itself. NumberStyles.None rejects signs and spaces, so a
            // value like "-1" or " 1" throws here.
            this.rblstClearSpeed.SelectedIndex = int.Parse(MatchInsParam.Instance.ClearSpeedFocus, System.Globalization.NumberStyles.None);
            // NextFocus is stored 1-based while the list index is 0-based, so "1" selects the
            // first item and "2" the second; btnOK_Click adds the 1 back when saving.
            this.rblstNextFocus.SelectedIndex = int.Parse(MatchInsParam.Instance.NextFocus, System.Globalization.NumberStyles.None) - 1;
            // RiskFocus uses the same 1-based rule as NextFocus: "2" gives index 1, which selects
            // 出金, the second of the two items.
            this.rblstRiskFocus.SelectedIndex = int.Parse(MatchInsParam.Instance.RiskFocus, System.Globalization.NumberStyles.None) - 1;
        }

        #region 函数
        #region 单件函数

        /// <summary>
        /// 静态变量
        /// </summary>
        private static MatchInsParamForm instance;

        /// <summary>
        /// 实例
        /// </summary>
        public static MatchInsParamForm Instance
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // The form is recreated once the previous one has been disposed, such as after it
                // was closed, so callers always get a usable form.
                if (instance == null || instance.IsDisposed)
                {
                    // The constructor has no access modifier, so it is private, and this line is
                    // the only place an instance is created.
                    instance = new MatchInsParamForm();
                }
                return instance;
            }
        }


        /// <summary>
        /// 无参数的构造函数
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        MatchInsParamForm()
        {
            // InitializeComponent only builds the controls. Their stored values are filled in
            // later by OnLoad, which runs when the form is first shown.
            InitializeComponent();
        }

        #endregion///单件函数

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Shortcut keys are saved before the parameters, so if UpDateShortCutKey throws, none
            // of the four MatchInsParam values are written.
            oShortCutKeySet.UpDateShortCutKey();

            // NeedUnion is a bool, so it is copied straight across with no index conversion.
            MatchInsParam.Instance.NeedUnion = this.chkLianDong.Checked;
            // This writes back the index as it stands, matching the 0-based read in OnLoad;
            // changing either side alone shifts the choice by one on the next open.
            MatchInsParam.Instance.ClearSpeedFocus = this.rblstClearSpeed.SelectedIndex.ToString();
            // If no item is selected, SelectedIndex is -1 and the saved string is "0". OnLoad then
            // reads "0" back as index -1.
            MatchInsParam.Instance.NextFocus = (this.rblstNextFocus.SelectedIndex + 1).ToString();
            // For RiskFocus, picking 开户 (index 0) saves "1", and picking 出金 (index 1) saves "2".
            MatchInsParam.Instance.RiskFocus = (this.rblstRiskFocus.SelectedIndex + 1).ToString();
        }
        #endregion///函数

        #region 变量
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// This shortcut-key editor sits on the second tab. btnOK_Click calls its UpDateShortCutKey
        /// before saving any of the parameters.
        /// </summary>
        private OShortCutKeySet oShortCutKeySet;
        private System.Windows.Forms.TabPage tabPage1;
        private O.BizControl.BaseControl.OPanel oPanel1;
        private O.BizControl.BaseControl.OCheckBox chkLianDong;
        /// <summary>
        /// Each of the three radio lists has exactly two items, so the valid stored values are
        /// "0"/"1" for this list and "1"/"2" for the other two.
        /// </summary>
        private O.BizControl.BaseControl.ORadioButtonList rblstClearSpeed;
        private O.BizControl.BaseControl.OLabelSeparatorLine oLabelSeparatorLine1;
        private O.BizControl.BaseControl.OLabelSeparatorLine oLabelSeparatorLine2;
        private O.BizControl.BaseControl.ORadioButtonList rblstNextFocus;
        private O.BizControl.BaseControl.OLabelSeparatorLine oLabelSeparatorLine3;
        private O.BizControl.BaseControl.ORadioButtonList rblstRiskFocus;
        private System.Windows.Forms.TabPage tabPage2;
        private O.BizControl.BaseControl.OPanel oPanel2;
        private O.BizControl.BaseControl.OSeparateLabel h3SeparateLabel1;
        /// <summary>
        /// btnOK is the form's AcceptButton, so pressing Enter also runs btnOK_Click. Its
        /// DialogResult of OK ends a modal ShowDialog after the click is handled.
        /// </summary>
        private O.BizControl.BaseControl.OFlatButtonH30 btnOK;
        private O.BizControl.BaseControl.OFlatButtonH30 btnCancel;
        private O.BizControl.BaseControl.OPanel h3Panel1;
        private O.BizControl.BaseControl.OTabControl oTabControl1;
        #endregion///变量

        #region 窗体自动生成函数
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit Dispose call, where
            // disposing is true, and not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // After the base class disposes the form, IsDisposed becomes true, so the next read of
            // Instance builds a new form.
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.oShortCutKeySet = new O.BizControl.Bank.OShortCutKeySet();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.oPanel1 = new O.BizControl.BaseControl.OPanel();
            this.chkLianDong = new O.BizControl.BaseControl.OCheckBox();
            this.rblstClearSpeed = new O.BizControl.BaseControl.ORadioButtonList();
            this.oLabelSeparatorLine1 = new O.BizControl.BaseControl.OLabelSeparatorLine();
            this.oLabelSeparatorLine2 = new O.BizControl.BaseControl.OLabelSeparatorLine();
            this.rblstNextFocus = new O.BizControl.BaseControl.ORadioButtonList();
            this.oLabelSeparatorLine3 = new O.BizControl.BaseControl.OLabelSeparatorLine();
            this.rblstRiskFocus = new O.BizControl.BaseControl.ORadioButtonList();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.oPanel2 = new O.BizControl.BaseControl.OPanel();
            this.h3SeparateLabel1 = new O.BizControl.BaseControl.OSeparateLabel();
            this.btnOK = new O.BizControl.BaseControl.OFlatButtonH30();
            this.btnCancel = new O.BizControl.BaseControl.OFlatButtonH30();
            this.h3Panel1 = new O.BizControl.BaseControl.OPanel();
            this.oTabControl1 = new O.BizControl.BaseControl.OTabControl();
            this.tabPage1.SuspendLayout();
            this.oPanel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.oPanel2.SuspendLayout();
            this.h3Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oTabControl1)).BeginInit();
            this.oTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // oShortCutKeySet
            // 
            this.oShortCutKeySet.BackColorStyle = O.BizControl.BaseControl.OUserControl.UserctrlBackColorEnums.Control;
            this.oShortCutKeySet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oShortCutKeySet.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.oShortCutKeySet.Location = new System.Drawing.Point(0, 0);
            this.oShortCutKeySet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.oShortCutKeySet.MenuPanelName = "风控主界面";
            this.oShortCutKeySet.Name = "oShortCutKeySet";
            this.oShortCutKeySet.Size = new System.Drawing.Size(378, 367);
            this.oShortCutKeySet.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.tabPage1.Controls.Add(this.oPanel1);
            this.tabPage1.Location = new System.Drawing.Point(0, 27);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(378, 367);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "风控参数";
            // 
            // oPanel1
            // 
            this.oPanel1.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.ControlDarkDark;
            this.oPanel1.Controls.Add(this.chkLianDong);
            this.oPanel1.Controls.Add(this.rblstClearSpeed);
            this.oPanel1.Controls.Add(this.oLabelSeparatorLine1);
            this.oPanel1.Controls.Add(this.oLabelSeparatorLine2);
            this.oPanel1.Controls.Add(this.rblstNextFocus);
            this.oPanel1.Controls.Add(this.oLabelSeparatorLine3);
            this.oPanel1.Controls.Add(this.rblstRiskFocus);
            this.oPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oPanel1.Location = new System.Drawing.Point(0, 0);
            this.oPanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.oPanel1.Name = "oPanel1";
            this.oPanel1.Size = new System.Drawing.Size(378, 367);
            this.oPanel1.TabIndex = 13;
            // 
            // chkLianDong
            // 
            this.chkLianDong.Checked = true;
            this.chkLianDong.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLianDong.Location = new System.Drawing.Point(30, 22);
            this.chkLianDong.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkLianDong.Name = "chkLianDong";
            this.chkLianDong.Size = new System.Drawing.Size(172, 19);
            this.chkLianDong.TabIndex = 15;
            this.chkLianDong.Text = "强制联动交易界面开关";
            this.chkLianDong.UseVisualStyleBackColor = false;
            // 
            // rblstClearSpeed
            // 
            this.rblstClearSpeed.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.ControlDarkDark;
            this.rblstClearSpeed.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rblstClearSpeed.ColumnWidth = 105;
            this.rblstClearSpeed.Fillet = false;
            this.rblstClearSpeed.FlatPadding = new System.Windows.Forms.Padding(0);
            this.rblstClearSpeed.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rblstClearSpeed.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rblstClearSpeed.FormattingEnabled = true;
            this.rblstClearSpeed.ItemHeight = 25;
            this.rblstClearSpeed.Items.AddRange(new object[] {
            "时间绝对",
            "速度优先"});
            this.rblstClearSpeed.Location = new System.Drawing.Point(30, 102);
            this.rblstClearSpeed.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rblstClearSpeed.Name = "rblstClearSpeed";
            this.rblstClearSpeed.Size = new System.Drawing.Size(325, 25);
            this.rblstClearSpeed.TabIndex = 14;
            // 
            // oLabelSeparatorLine1
            // 
            this.oLabelSeparatorLine1.BackColorStyle = O.BizControl.BaseControl.OUserControl.UserctrlBackColorEnums.Control;
            this.oLabelSeparatorLine1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.oLabelSeparatorLine1.IsLineVisible = true;
            this.oLabelSeparatorLine1.LabelInterval = 0;
            this.oLabelSeparatorLine1.LabelText = "来款选中后续操作";
            this.oLabelSeparatorLine1.LineInterval = 0;
            this.oLabelSeparatorLine1.LineLabelInterval = 0;
            this.oLabelSeparatorLine1.LineSize = new System.Drawing.Size(1, 5);
            this.oLabelSeparatorLine1.LineStyle = O.BizControl.BaseControl.LineType.MidLine;
            this.oLabelSeparatorLine1.Location = new System.Drawing.Point(30, 68);
            this.oLabelSeparatorLine1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.oLabelSeparatorLine1.MaximumSize = new System.Drawing.Size(1300, 22);
            this.oLabelSeparatorLine1.MinimumSize = new System.Drawing.Size(100, 22);
            this.oLabelSeparatorLine1.Name = "oLabelSeparatorLine1";
            this.oLabelSeparatorLine1.Size = new System.Drawing.Size(325, 22);
            this.oLabelSeparatorLine1.SkinType = O.BizControl.BaseControl.SkinType.Default;
            this.oLabelSeparatorLine1.TabIndex = 13;
            this.oLabelSeparatorLine1.TabStop = false;
            // 
            // oLabelSeparatorLine2
            // 
            this.oLabelSeparatorLine2.BackColorStyle = O.BizControl.BaseControl.OUserControl.UserctrlBackColorEnums.Control;
            this.oLabelSeparatorLine2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.oLabelSeparatorLine2.IsLineVisible = true;
            this.oLabelSeparatorLine2.LabelInterval = 0;
            this.oLabelSeparatorLine2.LabelText = "选中风险选项";
            this.oLabelSeparatorLine2.LineInterval = 0;
            this.oLabelSeparatorLine2.LineLabelInterval = 0;
            this.oLabelSeparatorLine2.LineSize = new System.Drawing.Size(1, 5);
            this.oLabelSeparatorLine2.LineStyle = O.BizControl.BaseControl.LineType.MidLine;
            this.oLabelSeparatorLine2.Location = new System.Drawing.Point(30, 149);
            this.oLabelSeparatorLine2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.oLabelSeparatorLine2.MaximumSize = new System.Drawing.Size(1300, 22);
            this.oLabelSeparatorLine2.MinimumSize = new System.Drawing.Size(100, 22);
            this.oLabelSeparatorLine2.Name = "oLabelSeparatorLine2";
            this.oLabelSeparatorLine2.Size = new System.Drawing.Size(325, 22);
            this.oLabelSeparatorLine2.SkinType = O.BizControl.BaseControl.SkinType.Default;
            this.oLabelSeparatorLine2.TabIndex = 11;
            this.oLabelSeparatorLine2.TabStop = false;
            // 
            // rblstNextFocus
            // 
            this.rblstNextFocus.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.ControlDarkDark;
            this.rblstNextFocus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rblstNextFocus.ColumnWidth = 105;
            this.rblstNextFocus.Fillet = false;
            this.rblstNextFocus.FlatPadding = new System.Windows.Forms.Padding(0);
            this.rblstNextFocus.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rblstNextFocus.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rblstNextFocus.FormattingEnabled = true;
            this.rblstNextFocus.ItemHeight = 25;
            this.rblstNextFocus.Items.AddRange(new object[] {
            "平仓来款",
            "风险客户现货持仓平仓保证金"});
            this.rblstNextFocus.Location = new System.Drawing.Point(30, 184);
            this.rblstNextFocus.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rblstNextFocus.Name = "rblstNextFocus";
            this.rblstNextFocus.Size = new System.Drawing.Size(325, 25);
            this.rblstNextFocus.TabIndex = 1;
            // 
            // oLabelSeparatorLine3
            // 
            this.oLabelSeparatorLine3.BackColorStyle = O.BizControl.BaseControl.OUserControl.UserctrlBackColorEnums.Control;
            this.oLabelSeparatorLine3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.oLabelSeparatorLine3.IsLineVisible = true;
            this.oLabelSeparatorLine3.LabelInterval = 0;
            this.oLabelSeparatorLine3.LabelText = "选中风险联动项";
            this.oLabelSeparatorLine3.LineInterval = 0;
            this.oLabelSeparatorLine3.LineLabelInterval = 0;
            this.oLabelSeparatorLine3.LineSize = new System.Drawing.Size(1, 5);
            this.oLabelSeparatorLine3.LineStyle = O.BizControl.BaseControl.LineType.MidLine;
            this.oLabelSeparatorLine3.Location = new System.Drawing.Point(30, 239);
            this.oLabelSeparatorLine3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.oLabelSeparatorLine3.MaximumSize = new System.Drawing.Size(1300, 22);
            this.oLabelSeparatorLine3.MinimumSize = new System.Drawing.Size(100, 22);
            this.oLabelSeparatorLine3.Name = "oLabelSeparatorLine3";
            this.oLabelSeparatorLine3.Size = new System.Drawing.Size(325, 22);
            this.oLabelSeparatorLine3.SkinType = O.BizControl.BaseControl.SkinType.Default;
            this.oLabelSeparatorLine3.TabIndex = 12;
            this.oLabelSeparatorLine3.TabStop = false;
            // 
            // rblstRiskFocus
            // 
            this.rblstRiskFocus.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.ControlDarkDark;
            this.rblstRiskFocus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rblstRiskFocus.ColumnWidth = 105;
            this.rblstRiskFocus.Fillet = false;
            this.rblstRiskFocus.FlatPadding = new System.Windows.Forms.Padding(0);
            this.rblstRiskFocus.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rblstRiskFocus.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rblstRiskFocus.FormattingEnabled = true;
            this.rblstRiskFocus.ItemHeight = 25;
            this.rblstRiskFocus.Items.AddRange(new object[] {
            "开户",
            "出金"});
            this.rblstRiskFocus.Location = new System.Drawing.Point(30, 274);
            this.rblstRiskFocus.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rblstRiskFocus.Name = "rblstRiskFocus";
            this.rblstRiskFocus.Size = new System.Drawing.Size(325, 25);
            this.rblstRiskFocus.TabIndex = 2;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.tabPage2.Controls.Add(this.oPanel2);
            this.tabPage2.Location = new System.Drawing.Point(0, 27);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(378, 367);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "风控快捷键";
            // 
            // oPanel2
            // 
            this.oPanel2.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.ControlDarkDark;
            this.oPanel2.Controls.Add(this.oShortCutKeySet);
            this.oPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oPanel2.Location = new System.Drawing.Point(0, 0);
            this.oPanel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.oPanel2.Name = "oPanel2";
            this.oPanel2.Size = new System.Drawing.Size(378, 367);
            this.oPanel2.TabIndex = 1;
            // 
            // h3SeparateLabel1
            // 
            this.h3SeparateLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.h3SeparateLabel1.Location = new System.Drawing.Point(0, 376);
            this.h3SeparateLabel1.Name = "h3SeparateLabel1";
            this.h3SeparateLabel1.Size = new System.Drawing.Size(378, 1);
            this.h3SeparateLabel1.TabIndex = 18;
            this.h3SeparateLabel1.UseBorderColorStyle = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.FlatBlankButton;
            this.btnOK.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnOK.Location = new System.Drawing.Point(196, 10);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(76, 30);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "保 存";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.FlatButton;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnCancel.Location = new System.Drawing.Point(280, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(76, 30);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "退 出";
            // 
            // h3Panel1
            // 
            this.h3Panel1.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.ControlDarkDark;
            this.h3Panel1.Controls.Add(this.btnOK);
            this.h3Panel1.Controls.Add(this.btnCancel);
            this.h3Panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.h3Panel1.Location = new System.Drawing.Point(0, 377);
            this.h3Panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.h3Panel1.Name = "h3Panel1";
            this.h3Panel1.Size = new System.Drawing.Size(378, 50);
            this.h3Panel1.TabIndex = 17;
            // 
            // oTabControl1
            // 
            this.oTabControl1.Controls.Add(this.tabPage1);
            this.oTabControl1.Controls.Add(this.tabPage2);
            this.oTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oTabControl1.Location = new System.Drawing.Point(0, 33);
            this.oTabControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.oTabControl1.Name = "oTabControl1";
            this.oTabControl1.SelectedIndex = 0;
            this.oTabControl1.Size = new System.Drawing.Size(378, 394);
            this.oTabControl1.TabIndex = 19;
            // 
            // MatchInsParamForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(378, 427);
            this.Controls.Add(this.h3SeparateLabel1);
            this.Controls.Add(this.h3Panel1);
            this.Controls.Add(this.oTabControl1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "MatchInsParamForm";
            this.Text = "选项";
            this.tabPage1.ResumeLayout(false);
            this.oPanel1.ResumeLayout(false);
            this.oPanel1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.oPanel2.ResumeLayout(false);
            this.h3Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oTabControl1)).EndInit();
            this.oTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion///窗体自动生成函数
    }
}


#pragma warning restore 1591
