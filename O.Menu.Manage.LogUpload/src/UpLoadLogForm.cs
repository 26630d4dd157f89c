/*
 * Shows a dialog for choosing kinds of client log, a date range and a yes/no extract option, and
 * on OK publishes a single request through the LSController found in GContext. The constructor
 * parses the company and operator numbers before any click can use them. InitializeComponent
 * builds the controls and their starting values. btnOK_Click turns the checked boxes into an
 * underscore-delimited string and the two dates into yyyyMMdd integers, checks them, then makes
 * the call.
 */
namespace O.Menu.Manage.LogUpload
{
    using HSUCF.Controls;
    using O.BizControl.BaseControl;
    using O.Common.GlobalContext;
    using O.Common.LogicService;
    using O.Menu.Manage.LogUpload.Properties;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class UpLoadLogForm : FlatForm
    {
        private IContainer components;
        /// <summary>
        /// Set once in the constructor and copied unchanged into every request the OK button
        /// publishes.
        /// </summary>
        private int companyId;
        private OCheckBox config;
        private OSeparateLabel oSeparateLabel1;
        private OCheckBox windows;
        private OFlatButtonH30 btnCancel;
        private OFlatButtonH30 btnOK;
        private OCheckBox cache;
        private OCheckBox cacheRedo;
        private OCheckBox data;
        private OLabelDateTimePicker lbdt_enddata;
        private OLabelDateTimePicker lbdt_startdata;
        private OLabel logType;
        private OPanel oPanel1;
        private OPanel oPanel2;
        private OCheckBox t2;
        private OCheckBox t2sdk;
        private OLabel getFileSysDirectory;
        private OCheckBox getFileSysOk;
        private OCheckBox ulog;
        private int operatorNo;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UpLoadLogForm(string cmpId, string num)
        {
            // Runs first so all controls exist before any handler can read them.
            this.InitializeComponent();
            // Convert.ToInt32 throws on text that is not a number; a null string becomes 0.
            this.companyId = Convert.ToInt32(cmpId);
            this.operatorNo = Convert.ToInt32(num);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // btnCancel also carries DialogResult.Cancel, so the dialog would close through that
            // as well; no request is sent on this path.
            base.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The text sent for each kind differs from its checkbox name, e.g. the data box sends
            // "config" while the config box sends "home"; keep these strings as they are when
            // renaming controls.
            List<string> logKinds = new List<string>();
            if (this.cache.Checked)
            {
                logKinds.Add("tokimeki");
            }
            if (this.t2.Checked)
            {
                logKinds.Add("t2");
            }
            if (this.ulog.Checked)
            {
                logKinds.Add("kyubey");
            }
            if (this.t2sdk.Checked)
            {
                logKinds.Add("t2sdk");
            }
            if (this.data.Checked)
            {
                logKinds.Add("config");
            }
            if (this.cacheRedo.Checked)
            {
                logKinds.Add("newbee");
            }
            if (this.config.Checked)
            {
                logKinds.Add("home");
            }
            if (this.windows.Checked)
            {
                logKinds.Add("system");
            }
            // The list is wrapped in underscores on both sides, e.g. cache and t2 checked give
            // "_tokimeki_t2_", so every kind sits between two separators.
            string logTypeList = "_";
            // With no kind checked the string would stay "_", but that case returns with a tip
            // before the string is used.
            for (int i = 0; i < logKinds.Count; i++)
            {
                logTypeList = logTypeList + logKinds[i] + "_";
            }
            DateTime dateTime = this.lbdt_startdata.Value;
            // Dates are packed as yyyyMMdd integers so plain integer comparison orders them, e.g.
            // 2024-03-05 gives 2024*10000 + 3*100 + 5 = 20240305.
            int yearMonth = dateTime.Year * 0x2710 + (dateTime.Month * 100);
            int startDate = yearMonth + dateTime.Day;
            dateTime = this.lbdt_enddata.Value;
            int endYearMonth = dateTime.Year * 0x2710 + (dateTime.Month * 100);
            int endDate = endYearMonth + dateTime.Day;
            // Today comes from the local clock with the time dropped, so an end date equal to the
            // current day passes the check below.
            dateTime = DateTime.Now.Date;
            yearMonth = dateTime.Year * 0x2710 + (dateTime.Month * 100);
            int today = yearMonth + dateTime.Day;
            // '1' is sent when the self-extract box is checked and '2' when it is not.
            char builtinFlag = '1';
            // getFileSysOk starts checked, so an untouched form sends '1'.
            if (!this.getFileSysOk.Checked)
            {
                builtinFlag = '2';
            }
            // With no kind checked nothing is sent; this is tested before the date range, so that
            // message takes priority.
            if (logKinds.Count == 0)
            {
                // FindForm from the form itself returns this form, so the tip is owned by this
                // dialog.
                OMsgBoxUtility.ShowTips(base.FindForm(), Resources.NoSelectLogType, true);
                return;
            }
            // The range must run forward and may not end after today; equal start and end dates
            // are allowed, so a single day is a valid range.
            if ((startDate <= endDate) && (endDate <= today))
            {
                // EnableDateB carries the start of the range and EndDate its end, both as packed
                // integers, with today's value used only in the check above.
                LSINPUT_日志上传_客户端日志获取消息发布 param = new LSINPUT_日志上传_客户端日志获取消息发布
                {
                    ClientLogTypeList = logTypeList,
                    EnableDateB = startDate,
                    EndDate = endDate,
                    BuiltinFlag = builtinFlag,
                    CompanyId = this.companyId,
                    OperatorNo = this.operatorNo
                };
                // btnOK has DialogResult.OK, so the dialog closes after this click even when a tip
                // was shown and nothing was sent.
                GContext.Get<LSController>().LS_日志上传_客户端日志获取消息发布.Call(param, -1);
            }
            else
            {
                OMsgBoxUtility.ShowTips(base.FindForm(), Resources.ErrorTimeSpan, true);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Disposing the child container happens only on an explicit Dispose (disposing true),
            // not during finalization; the base call always runs so the form's own handles are
            // released.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code: cache, ulog and getFileSysOk start checked, so the form is valid
        /// without any input. Both pickers start on the same fixed date and disallow empty values,
        /// which keeps start equal to end. btnOK and btnCancel are docked in the bottom panel and
        /// the checkboxes and pickers sit in the filling panel. SuspendLayout and ResumeLayout
        /// bracket the setup so the layout is computed once at the end.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.oPanel1 = new OPanel();
            this.btnCancel = new OFlatButtonH30();
            this.btnOK = new OFlatButtonH30();
            this.oPanel2 = new OPanel();
            this.getFileSysDirectory = new OLabel();
            this.getFileSysOk = new OCheckBox();
            this.config = new OCheckBox();
            this.cacheRedo = new OCheckBox();
            this.data = new OCheckBox();
            this.t2 = new OCheckBox();
            this.t2sdk = new OCheckBox();
            this.ulog = new OCheckBox();
            this.cache = new OCheckBox();
            this.lbdt_enddata = new OLabelDateTimePicker();
            this.lbdt_startdata = new OLabelDateTimePicker();
            this.logType = new OLabel();
            this.oSeparateLabel1 = new OSeparateLabel();
            this.windows = new OCheckBox();
            this.oPanel1.SuspendLayout();
            this.oPanel2.SuspendLayout();
            base.SuspendLayout();
            this.oPanel1.BackColorStyle = PnlBackColorEnum.White;
            this.oPanel1.Controls.Add(this.btnCancel);
            this.oPanel1.Controls.Add(this.btnOK);
            this.oPanel1.Dock = DockStyle.Bottom;
            this.oPanel1.Location = new Point(0, 0x113);
            this.oPanel1.Name = "oPanel1";
            this.oPanel1.Size = new Size(0x239, 50);
            this.oPanel1.TabIndex = 1;
            this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.EButtonType = EButtonTypeH30.Stop;
            this.btnCancel.Font = new Font("微软雅黑", 10f);
            this.btnCancel.Location = new Point(0x1d1, 9);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x4c, 30);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.EButtonType = EButtonTypeH30.play;
            this.btnOK.Font = new Font("微软雅黑", 10f);
            this.btnOK.Location = new Point(0x16d, 9);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(0x4c, 30);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnOK.ValidateGroup = "";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.oPanel2.Controls.Add(this.windows);
            this.oPanel2.Controls.Add(this.getFileSysDirectory);
            this.oPanel2.Controls.Add(this.getFileSysOk);
            this.oPanel2.Controls.Add(this.config);
            this.oPanel2.Controls.Add(this.cacheRedo);
            this.oPanel2.Controls.Add(this.data);
            this.oPanel2.Controls.Add(this.t2);
            this.oPanel2.Controls.Add(this.t2sdk);
            this.oPanel2.Controls.Add(this.ulog);
            this.oPanel2.Controls.Add(this.cache);
            this.oPanel2.Controls.Add(this.lbdt_enddata);
            this.oPanel2.Controls.Add(this.lbdt_startdata);
            this.oPanel2.Controls.Add(this.logType);
            this.oPanel2.Dock = DockStyle.Fill;
            this.oPanel2.Location = new Point(0, 0x21);
            this.oPanel2.Name = "oPanel2";
            this.oPanel2.Size = new Size(0x239, 0xf2);
            this.oPanel2.TabIndex = 2;
            this.getFileSysDirectory.Location = new Point(0x2a, 0xc2);
            this.getFileSysDirectory.Name = "getFileSysDirectory";
            this.getFileSysDirectory.Size = new Size(0x5d, 0x17);
            this.getFileSysDirectory.TabIndex = 14;
            this.getFileSysDirectory.Text = "主动提取日志";
            this.getFileSysOk.Checked = true;
            this.getFileSysOk.CheckState = CheckState.Checked;
            this.getFileSysOk.Location = new Point(0x9e, 190);
            this.getFileSysOk.Name = "getFileSysOk";
            this.getFileSysOk.Size = new Size(0x24, 0x13);
            this.getFileSysOk.TabIndex = 12;
            this.getFileSysOk.Text = "是";
            this.getFileSysOk.UseVisualStyleBackColor = false;
            this.config.Location = new Point(0x15a, 0x2c);
            this.config.Name = "config";
            this.config.Size = new Size(0x83, 0x13);
            this.config.TabIndex = 11;
            this.config.Text = "home数据";
            this.config.UseVisualStyleBackColor = false;
            this.cacheRedo.Location = new Point(0xec, 0x2c);
            this.cacheRedo.Name = "cacheRedo";
            this.cacheRedo.Size = new Size(0x68, 0x13);
            this.cacheRedo.TabIndex = 10;
            this.cacheRedo.Text = "数据库日志";
            this.cacheRedo.UseVisualStyleBackColor = false;
            this.data.Location = new Point(0x6c, 0x2c);
            this.data.Name = "data";
            this.data.Size = new Size(0x83, 0x13);
            this.data.TabIndex = 9;
            this.data.Text = "config数据";
            this.data.UseVisualStyleBackColor = false;
            this.t2.Location = new Point(0xec, 0x13);
            this.t2.Name = "t2";
            this.t2.Size = new Size(0x40, 0x13);
            this.t2.TabIndex = 6;
            this.t2.Text = "t2日志";
            this.t2.UseVisualStyleBackColor = false;
            this.t2sdk.Location = new Point(0x1d1, 0x13);
            this.t2sdk.Name = "t2sdk";
            this.t2sdk.Size = new Size(0x53, 0x13);
            this.t2sdk.TabIndex = 8;
            this.t2sdk.Text = "t2sdk日志";
            this.t2sdk.UseVisualStyleBackColor = false;
            this.ulog.Checked = true;
            this.ulog.CheckState = CheckState.Checked;
            this.ulog.Location = new Point(0x15a, 0x13);
            this.ulog.Name = "ulog";
            this.ulog.Size = new Size(0x4c, 0x13);
            this.ulog.TabIndex = 7;
            this.ulog.Text = "ulog日志";
            this.ulog.UseVisualStyleBackColor = false;
            this.cache.Checked = true;
            this.cache.CheckState = CheckState.Checked;
            this.cache.Location = new Point(0x6c, 0x13);
            this.cache.Name = "cache";
            this.cache.Size = new Size(0x31, 0x13);
            this.cache.TabIndex = 5;
            this.cache.Text = "cache";
            this.cache.UseVisualStyleBackColor = false;
            this.lbdt_enddata.AllowEmpty = false;
            this.lbdt_enddata.BackColor = Color.Transparent;
            this.lbdt_enddata.CustomFormat = "yyyy-MM-dd";
            this.lbdt_enddata.Font = new Font("微软雅黑", 9f);
            this.lbdt_enddata.FontSizeType = FontSizeType.Small;
            this.lbdt_enddata.Format = DateTimePickerFormat.Custom;
            this.lbdt_enddata.LabelText = "提取日志截至日期：";
            this.lbdt_enddata.Location = new Point(0x19, 0x8a);
            this.lbdt_enddata.Name = "lbdt_enddata";
            this.lbdt_enddata.NullValue = new DateTime?(new DateTime(0x7e1, 11, 2, 0, 0, 0, 0));
            this.lbdt_enddata.Radius = 2;
            this.lbdt_enddata.Size = new Size(0xe1, 0x1c);
            this.lbdt_enddata.TabIndex = 2;
            this.lbdt_enddata.Value = new DateTime(0x7e1, 11, 2, 0, 0, 0, 0);
            this.lbdt_startdata.AllowEmpty = false;
            this.lbdt_startdata.BackColor = Color.Transparent;
            this.lbdt_startdata.CustomFormat = "yyyy-MM-dd";
            this.lbdt_startdata.Font = new Font("微软雅黑", 9f);
            this.lbdt_startdata.FontSizeType = FontSizeType.Small;
            this.lbdt_startdata.Format = DateTimePickerFormat.Custom;
            this.lbdt_startdata.LabelText = "提取日志开始日期：";
            this.lbdt_startdata.Location = new Point(0x19, 0x58);
            this.lbdt_startdata.Name = "lbdt_startdata";
            this.lbdt_startdata.NullValue = new DateTime?(new DateTime(0x7e1, 11, 2, 0, 0, 0, 0));
            this.lbdt_startdata.Radius = 2;
            this.lbdt_startdata.Size = new Size(0xe1, 0x1c);
            this.lbdt_startdata.TabIndex = 1;
            this.lbdt_startdata.Value = new DateTime(0x7e1, 11, 2, 0, 0, 0, 0);
            this.logType.Location = new Point(0x2a, 0x17);
            this.logType.Name = "logType";
            this.logType.Size = new Size(0x3a, 0x17);
            this.logType.TabIndex = 0;
            this.logType.Text = "日志类型：";
            this.oSeparateLabel1.Dock = DockStyle.Bottom;
            this.oSeparateLabel1.Location = new Point(0, 0x112);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oSeparateLabel1.Size = new Size(0x239, 1);
            this.oSeparateLabel1.TabIndex = 3;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            this.windows.Location = new Point(0x1d1, 0x2c);
            this.windows.Name = "windows";
            this.windows.Size = new Size(0x63, 0x13);
            this.windows.TabIndex = 15;
            this.windows.Text = "系统日志";
            this.windows.UseVisualStyleBackColor = false;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x239, 0x145);
            base.Controls.Add(this.oSeparateLabel1);
            base.Controls.Add(this.oPanel2);
            base.Controls.Add(this.oPanel1);
            base.Name = "UpLoadLogForm";
            this.Text = "日志上传";
            this.oPanel1.ResumeLayout(false);
            this.oPanel2.ResumeLayout(false);
            this.oPanel2.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
