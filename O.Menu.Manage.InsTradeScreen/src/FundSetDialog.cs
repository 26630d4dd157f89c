/*
 * Edits the deployment settings of the ActiveEntity passed to the constructor, in a WinForms
 * dialog. On Load, the broker and software lists are filled from Brokers.ini in the Config folder
 * under the application's working path, and the host list gets its single entry. The entity's
 * values are then copied into the controls. Clicking OK copies the control values back onto the
 * same entity object and stores the version text in its Params dictionary. Changing the software
 * choice shows or hides the version box.
 */
namespace O.Menu.Manage.InsTradeScreen
{
    using HSUCF.Controls;
    using O.BizControl.BaseControl;
    using O.Common.GlobalContext;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    public class FundSetDialog : FlatForm
    {
        /// <summary>
        /// The object being edited; btnOK_Click writes into it directly, so the caller sees the new
        /// values on the instance it passed in.
        /// </summary>
        private ActiveEntity _entity;
        private IContainer components;
        private OLabelTextBox txtFund;
        private OLabelComboBox cbHost;
        private OLabelTextBox txtExeName;
        private OLabelTextBox txtTargetFund;
        private OLabelTextBox txtTargetAsset;
        private OLabelTextBox txtTargetCombi;
        private OLabelComboBox cbBroker;
        private OLabelComboBox cbSoft;
        private OSeparateLabel oSeparateLabel1;
        private OFlatButton oFlatButton1;
        private OFlatButton oFlatButton2;
        private OPanel oPanel1;
        private OSeparateLabel oSeparateLabel2;
        private OFlatButton btnCancel;
        private OFlatButton btnOK;
        private OLabelTextBox txtVersion;

        /// <summary>
        /// Only stores the entity; the controls are filled later in the Load handler, so changes
        /// made to the entity before the dialog is shown still appear.
        /// </summary>
        public FundSetDialog(ActiveEntity entity)
        {
            this.InitializeComponent();
            this._entity = entity;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Fields are copied only on OK; Cancel leaves the entity untouched. The fund name is
            // never written back because its box is disabled.
            this._entity.Host = ((hsLabelComboBox)this.cbHost).Value;
            // Values are copied exactly as entered, with no trimming or validation in this method.
            this._entity.ExeName = ((hsLabelTextBoxXP)this.txtExeName).Value;
            this._entity.BrokerName = ((hsLabelComboBox)this.cbBroker).Value;
            this._entity.SoftName = ((hsLabelComboBox)this.cbSoft).Value;
            this._entity.TargetFundName = ((hsLabelTextBoxXP)this.txtTargetFund).Value;
            this._entity.TargetAssetName = ((hsLabelTextBoxXP)this.txtTargetAsset).Value;
            this._entity.TargetCombiName = ((hsLabelTextBoxXP)this.txtTargetCombi).Value;
            // Params is added to on first save and overwritten afterwards, so a duplicate-key
            // error from Add cannot occur.
            if (!this._entity.Params.ContainsKey(FundParam.fpVersion))
            {
                // The version is saved whether or not the box is visible, so an empty or stale
                // version can be stored for software other than the one that shows it.
                this._entity.Params.Add(FundParam.fpVersion, ((hsLabelTextBoxXP)this.txtVersion).Value);
            }
            else
            {
                this._entity.Params[FundParam.fpVersion] = ((hsLabelTextBoxXP)this.txtVersion).Value;
            }
        }

        /// <summary>
        /// The match is an exact, case-sensitive string comparison, so a list value differing only
        /// in case or spacing keeps the box hidden.
        /// </summary>
        private void cbSoft_ValueChanged(object sender, EventArgs e)
        {
            // The version box is shown only for the "DBI_Future" software; for any other choice it
            // is hidden, but its value is still written on OK.
            this.txtVersion.Visible = ((hsLabelComboBox)this.cbSoft).Value == "DBI_Future";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void DisplayEntity()
        {
            // With a null entity the dialog opens blank, but btnOK_Click has no such check and
            // would throw.
            if (this._entity != null)
            {
                ((hsLabelTextBoxXP)this.txtFund).Value = this._entity.FundName;
                ((hsLabelComboBox)this.cbHost).Value = this._entity.Host;
                ((hsLabelTextBoxXP)this.txtExeName).Value = this._entity.ExeName;
                ((hsLabelComboBox)this.cbBroker).Value = this._entity.BrokerName;
                ((hsLabelComboBox)this.cbSoft).Value = this._entity.SoftName;
                ((hsLabelTextBoxXP)this.txtTargetFund).Value = this._entity.TargetFundName;
                ((hsLabelTextBoxXP)this.txtTargetAsset).Value = this._entity.TargetAssetName;
                ((hsLabelTextBoxXP)this.txtTargetCombi).Value = this._entity.TargetCombiName;
                // The version box keeps its designer default when the entity has no Version
                // parameter.
                if (this._entity.Params.ContainsKey(FundParam.fpVersion))
                {
                    ((hsLabelTextBoxXP)this.txtVersion).Value = this._entity.Params[FundParam.fpVersion];
                }
            }
        }

        private void FundSetDialog_Load(object sender, EventArgs e)
        {
            // Lists must be filled before DisplayEntity assigns the combo values, or the stored
            // broker, software and host could have no matching item to select.
            this.LoadList();
            this.DisplayEntity();
        }

        /// <summary>
        /// btnOK both closes the dialog with DialogResult.OK and saves the fields through its Click
        /// handler. A caller should therefore read the entity only after an OK result.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtFund = new OLabelTextBox();
            this.cbHost = new OLabelComboBox();
            this.txtExeName = new OLabelTextBox();
            this.txtTargetFund = new OLabelTextBox();
            this.txtTargetAsset = new OLabelTextBox();
            this.txtTargetCombi = new OLabelTextBox();
            this.cbBroker = new OLabelComboBox();
            this.cbSoft = new OLabelComboBox();
            this.oSeparateLabel1 = new OSeparateLabel();
            this.oFlatButton1 = new OFlatButton();
            this.oFlatButton2 = new OFlatButton();
            this.oPanel1 = new OPanel();
            this.oSeparateLabel2 = new OSeparateLabel();
            this.btnCancel = new OFlatButton();
            this.btnOK = new OFlatButton();
            this.txtVersion = new OLabelTextBox();
            this.oPanel1.SuspendLayout();
            base.SuspendLayout();
            this.txtFund.Enabled = false;
            this.txtFund.Font = new Font("宋体", 9f);
            this.txtFund.LabelText = "资产全称";
            ((InputUserControl)this.txtFund).Location = new Point(0x10, 0x31);
            this.txtFund.Name = "txtFund";
            ((InputUserControl)this.txtFund).Size = new Size(0x152, 0x1c);
            this.txtFund.TabIndex = 2;
            this.cbHost.DropDowStyle = ComboBoxStyle.Simple;
            this.cbHost.Font = new Font("宋体", 9f);
            this.cbHost.LabelText = "部署服务器";
            ((InputUserControl)this.cbHost).Location = new Point(0x10, 0x5e);
            this.cbHost.Name = "cbHost";
            ((InputUserControl)this.cbHost).Size = new Size(0x100, 0x1a);
            this.cbHost.TabIndex = 3;
            this.txtExeName.Font = new Font("宋体", 9f);
            this.txtExeName.LabelText = "启动程序全称";
            ((InputUserControl)this.txtExeName).Location = new Point(0x10, 0x88);
            this.txtExeName.Name = "txtExeName";
            ((InputUserControl)this.txtExeName).Size = new Size(0x2e0, 0x1c);
            this.txtExeName.TabIndex = 4;
            this.txtTargetFund.Font = new Font("宋体", 9f);
            this.txtTargetFund.LabelText = "上报资产名称";
            ((InputUserControl)this.txtTargetFund).Location = new Point(0x10, 0x10d);
            this.txtTargetFund.Name = "txtTargetFund";
            ((InputUserControl)this.txtTargetFund).Size = new Size(0x152, 0x1c);
            this.txtTargetFund.TabIndex = 5;
            this.txtTargetAsset.Font = new Font("宋体", 9f);
            this.txtTargetAsset.LabelText = "上报管理人名称";
            ((InputUserControl)this.txtTargetAsset).Location = new Point(0x10, 0x138);
            this.txtTargetAsset.Name = "txtTargetAsset";
            ((InputUserControl)this.txtTargetAsset).Size = new Size(0x152, 0x1c);
            this.txtTargetAsset.TabIndex = 6;
            this.txtTargetCombi.Font = new Font("宋体", 9f);
            this.txtTargetCombi.LabelText = "上报组合名称";
            ((InputUserControl)this.txtTargetCombi).Location = new Point(0x10, 0x167);
            this.txtTargetCombi.Name = "txtTargetCombi";
            ((InputUserControl)this.txtTargetCombi).Size = new Size(0x152, 0x1c);
            this.txtTargetCombi.TabIndex = 7;
            this.cbBroker.Font = new Font("宋体", 9f);
            this.cbBroker.LabelText = "经纪商";
            ((InputUserControl)this.cbBroker).Location = new Point(0x10, 0xb6);
            this.cbBroker.Name = "cbBroker";
            ((InputUserControl)this.cbBroker).Size = new Size(0x100, 0x1a);
            this.cbBroker.TabIndex = 8;
            this.cbSoft.Font = new Font("宋体", 9f);
            this.cbSoft.LabelText = "交易软件";
            ((InputUserControl)this.cbSoft).Location = new Point(0x10, 0xe3);
            this.cbSoft.Name = "cbSoft";
            ((InputUserControl)this.cbSoft).Size = new Size(0x100, 0x1a);
            this.cbSoft.TabIndex = 9;
            this.cbSoft.ValueChanged += new EventHandler(this.cbSoft_ValueChanged);
            this.oSeparateLabel1.Dock = DockStyle.Top;
            ((Control)this.oSeparateLabel1).Location = new Point(0, 0x21);
            ((Control)this.oSeparateLabel1).Name = "oSeparateLabel1";
            this.oSeparateLabel1.SeparateLine3 = OBorderColorStyle.BorderLine;
            ((Control)this.oSeparateLabel1).Size = new Size(0x30e, 1);
            ((Control)this.oSeparateLabel1).TabIndex = 14;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            this.oFlatButton1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.oFlatButton1.ButtonStyleEx = FlatButtonStyleEx.Gray;
            ((Button)this.oFlatButton1).DialogResult = DialogResult.Cancel;
            ((Control)this.oFlatButton1).Font = new Font("宋体", 10f);
            ((Control)this.oFlatButton1).Location = new Point(0x2b3, 10);
            ((Control)this.oFlatButton1).Name = "oFlatButton1";
            ((Control)this.oFlatButton1).Size = new Size(0x4e, 30);
            ((Control)this.oFlatButton1).TabIndex = 4;
            ((Control)this.oFlatButton1).Text = "取消";
            this.oFlatButton2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.oFlatButton2.ButtonStyleEx = FlatButtonStyleEx.Success;
            ((Button)this.oFlatButton2).DialogResult = DialogResult.OK;
            ((hsButton)this.oFlatButton2).EnabledValidate = true;
            ((Control)this.oFlatButton2).Font = new Font("宋体", 10f);
            ((Control)this.oFlatButton2).Location = new Point(0x25d, 10);
            ((Control)this.oFlatButton2).Name = "oFlatButton2";
            ((Control)this.oFlatButton2).Size = new Size(0x4e, 30);
            ((Control)this.oFlatButton2).TabIndex = 3;
            ((Control)this.oFlatButton2).Text = "确认";
            ((hsButton)this.oFlatButton2).ValidateGroup = "FundSet";
            this.oPanel1.BackColorStyle = PnlBackColorEnum.BottomBackColor;
            this.oPanel1.Controls.Add(this.oSeparateLabel2);
            this.oPanel1.Controls.Add(this.btnCancel);
            this.oPanel1.Controls.Add(this.btnOK);
            this.oPanel1.Dock = DockStyle.Bottom;
            this.oPanel1.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            ((Control)this.oPanel1).Location = new Point(0, 0x1a7);
            ((Control)this.oPanel1).Name = "oPanel1";
            ((Control)this.oPanel1).Size = new Size(0x30e, 50);
            ((Control)this.oPanel1).TabIndex = 15;
            this.oSeparateLabel2.Dock = DockStyle.Top;
            ((Control)this.oSeparateLabel2).Location = new Point(0, 0);
            ((Control)this.oSeparateLabel2).Name = "oSeparateLabel2";
            this.oSeparateLabel2.SeparateLine3 = OBorderColorStyle.BorderLine;
            ((Control)this.oSeparateLabel2).Size = new Size(0x30e, 1);
            ((Control)this.oSeparateLabel2).TabIndex = 11;
            this.oSeparateLabel2.UseBorderColorStyle = true;
            this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCancel.ButtonStyleEx = FlatButtonStyleEx.Gray;
            ((Button)this.btnCancel).DialogResult = DialogResult.Cancel;
            ((Control)this.btnCancel).Font = new Font("宋体", 10f);
            ((Control)this.btnCancel).Location = new Point(0x2b3, 10);
            ((Control)this.btnCancel).Name = "btnCancel";
            ((Control)this.btnCancel).Size = new Size(0x4e, 30);
            ((Control)this.btnCancel).TabIndex = 4;
            ((Control)this.btnCancel).Text = "取消";
            this.btnOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOK.ButtonStyleEx = FlatButtonStyleEx.Success;
            ((Button)this.btnOK).DialogResult = DialogResult.OK;
            ((hsButton)this.btnOK).EnabledValidate = true;
            ((Control)this.btnOK).Font = new Font("宋体", 10f);
            ((Control)this.btnOK).Location = new Point(0x25d, 10);
            ((Control)this.btnOK).Name = "btnOK";
            ((Control)this.btnOK).Size = new Size(0x4e, 30);
            ((Control)this.btnOK).TabIndex = 3;
            ((Control)this.btnOK).Text = "确认";
            ((hsButton)this.btnOK).ValidateGroup = "FundSet";
            ((Control)this.btnOK).Click += new EventHandler(this.btnOK_Click);
            this.txtVersion.Font = new Font("宋体", 9f);
            this.txtVersion.LabelText = "版本";
            ((InputUserControl)this.txtVersion).Location = new Point(0x116, 0xe2);
            this.txtVersion.Name = "txtVersion";
            ((InputUserControl)this.txtVersion).Size = new Size(0xf5, 0x1c);
            this.txtVersion.TabIndex = 0x10;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x30e, 0x1d9);
            base.Controls.Add(this.txtVersion);
            base.Controls.Add(this.oPanel1);
            base.Controls.Add(this.oSeparateLabel1);
            base.Controls.Add(this.cbSoft);
            base.Controls.Add(this.cbBroker);
            base.Controls.Add(this.txtTargetCombi);
            base.Controls.Add(this.txtTargetAsset);
            base.Controls.Add(this.txtTargetFund);
            base.Controls.Add(this.txtExeName);
            base.Controls.Add(this.cbHost);
            base.Controls.Add(this.txtFund);
            base.Name = "FundSetDialog";
            this.Text = "资产部署";
            base.Load += new EventHandler(this.FundSetDialog_Load);
            this.oPanel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Clears and rebinds all three combo boxes, so their items always come fresh from the ini
        /// file and the fixed host entry.
        /// </summary>
        private void LoadList()
        {
            // WorkingPath is joined by plain concatenation, so it must already end with a
            // separator.
            string path = GContext.Get<IAppPath>().WorkingPath + @"Config\";
            // With a working path of C:\App\, this resolves to C:\App\Config\Brokers.ini.
            string filename = Path.Combine(path, "Brokers.ini");
            FeIni ini = new FeIni(filename);
            // Only the ini values fill the lists; the keys are discarded, so the selected display
            // text is what gets stored.
            Dictionary<string, string> brokers = ini.ReadList("Broker", false);
            Dictionary<string, string> softs = ini.ReadList("Soft", false);
            this.cbBroker.Clear();
            ((hsLabelComboBox)this.cbBroker).DataSource = brokers.Values.ToList<string>();
            this.cbSoft.Clear();
            ((hsLabelComboBox)this.cbSoft).DataSource = softs.Values.ToList<string>();
            this.cbHost.Clear();
            OLabelComboBox cbHost = this.cbHost;
            List<string> hosts = new List<string>();
            // The host list only ever offers the local machine, though the simple style still lets
            // the user type a name.
            hosts.Add("本机");
            ((hsLabelComboBox)cbHost).DataSource = hosts;
        }

        /// <summary>
        /// Holds the key under which the software version is kept in the entity's Params.
        /// </summary>
        private class FundParam
        {
            /// <summary>
            /// Used as the Params key by both DisplayEntity and btnOK_Click, so the version that is
            /// read and the one that is written share the same key.
            /// </summary>
            public static string fpVersion = "Version";
        }
    }
}
