/*
 * A modal dialog that asks the user for one .xls workbook and hands its path back through
 * FilePath. The upload button opens a single-file picker and writes the chosen path into the label
 * text box. OK copies that text into _filePath and lets the dialog close. When the box is empty,
 * it warns instead and keeps the dialog open. FilePath stays empty unless OK succeeded.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using AMF.BaseControlWF;

namespace O.FundGroupCommon
{
	public class FundGroupImportDialog : FlatForm
	{
		private IContainer components = null;

		private OLabelTextBox lblFundGroupImport;

		private OFlatButton btnImport;

		private OPanel oPanel1;

		private OFlatButton oFlatButton1;

		private OFlatButton btnOK;

		private OSeparateLabel oSeparateLabel1;

		private string _filePath;

		public string FilePath
		{
			get
			{
				return this._filePath;
			}
		}

		public FundGroupImportDialog()
		{
			this._filePath = "";
			this.InitializeComponent();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (this.lblFundGroupImport.Value == string.Empty)
			{
				OMsgBoxUtility.ShowWarning(base.FindForm(), "请选择要导入的Excel文件", true, false);
				// The OK button's DialogResult would otherwise close the form; resetting it to
				// None keeps the dialog open after the warning.
				base.DialogResult = DialogResult.None;
				return;
			}
			this._filePath = this.lblFundGroupImport.Value;
		}

		private void btnImport_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Multiselect = false;
			openFileDialog.Title = "请选择资产组Excel";
			openFileDialog.Filter = "资产组EXCEL(*.xls)|*.xls";
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				// Cancelling the picker leaves any earlier path in the box.
				this.lblFundGroupImport.Value = openFileDialog.FileName;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            this.lblFundGroupImport = new OLabelTextBox();
            this.btnImport = new OFlatButton();
            this.oPanel1 = new OPanel();
            this.oFlatButton1 = new OFlatButton();
            this.btnOK = new OFlatButton();
            this.oSeparateLabel1 = new OSeparateLabel();
            this.oPanel1.SuspendLayout();
            base.SuspendLayout();
            this.lblFundGroupImport.Font = new System.Drawing.Font("微软雅黑", 10f);
            this.lblFundGroupImport.LabelText = "导入组合:";
            this.lblFundGroupImport.LabelWidth = 150;
            this.lblFundGroupImport.Location = new System.Drawing.Point(3, 63);
            this.lblFundGroupImport.Name = "lblFundGroupImport";
            this.lblFundGroupImport.Size = new System.Drawing.Size(446, 30);
            this.lblFundGroupImport.TabIndex = 0;
            this.btnImport.ButtonStyleEx = FlatButtonStyleEx.Blue;
            this.btnImport.DialogName = null;
            this.btnImport.Font = new System.Drawing.Font("微软雅黑", 9f);
            this.btnImport.ImageStyle = FlatButtonImageStyle.Upload;
            this.btnImport.Location = new System.Drawing.Point(456, 63);
            this.btnImport.MenuName2 = null;
            this.btnImport.MenuName3 = null;
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(37, 28);
            this.btnImport.TabIndex = 1;
            this.btnImport.Click += new EventHandler(btnImport_Click);
            this.oPanel1.Controls.Add(this.oFlatButton1);
            this.oPanel1.Controls.Add(this.btnOK);
            this.oPanel1.Dock = DockStyle.Bottom;
            this.oPanel1.Location = new System.Drawing.Point(0, 130);
            this.oPanel1.Name = "oPanel1";
            this.oPanel1.Size = new System.Drawing.Size(498, 55);
            this.oPanel1.TabIndex = 2;
            this.oFlatButton1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.oFlatButton1.ButtonStyleEx = FlatButtonStyleEx.Blue;
            this.oFlatButton1.DialogName = null;
            this.oFlatButton1.DialogResult = DialogResult.Cancel;
            this.oFlatButton1.Font = new System.Drawing.Font("微软雅黑", 10f);
            this.oFlatButton1.Location = new System.Drawing.Point(415, 15);
            this.oFlatButton1.MenuName2 = null;
            this.oFlatButton1.MenuName3 = null;
            this.oFlatButton1.Name = "oFlatButton1";
            this.oFlatButton1.Size = new System.Drawing.Size(75, 28);
            this.oFlatButton1.TabIndex = 1;
            this.oFlatButton1.Text = "取消";
            this.btnOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOK.ButtonStyleEx = FlatButtonStyleEx.BlueBlock;
            this.btnOK.DialogName = null;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Font = new System.Drawing.Font("微软雅黑", 10f);
            this.btnOK.Location = new System.Drawing.Point(333, 13);
            this.btnOK.MenuName2 = null;
            this.btnOK.MenuName3 = null;
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 30);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(btnOK_Click);
            this.oSeparateLabel1.BorderStyle = BorderStyle.FixedSingle;
            this.oSeparateLabel1.Dock = DockStyle.Bottom;
            this.oSeparateLabel1.Location = new System.Drawing.Point(0, 129);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oSeparateLabel1.Size = new System.Drawing.Size(498, 1);
            this.oSeparateLabel1.TabIndex = 3;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(498, 185);
            base.Controls.Add(this.oSeparateLabel1);
            base.Controls.Add(this.oPanel1);
            base.Controls.Add(this.btnImport);
            base.Controls.Add(this.lblFundGroupImport);
            base.Name = "FundGroupImportDialog";
            this.Text = "替换导入";
            this.oPanel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
	}
}
