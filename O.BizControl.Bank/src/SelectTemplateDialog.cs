/*
 * Builds a key of five strings from a bank instruction, shows the template path stored under that
 * key when the form loads, and lets the user browse for a file. Choosing a file writes it back
 * through TemplatePathConfig.Update under the same key. The constructor sets the key before OnLoad
 * reads it, and the Browse handler reuses it, so loading and saving use identical values. OK and
 * Cancel only set the dialog result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using btFy13pd5uf4WC4h18;
using O.BizControl.BaseControl;
using O.Common.Public;
namespace O.BizControl.Bank
{
	/// <summary>
	/// Lets the user pick a template file and remembers it per key of five values taken from the
	/// instruction.
	/// </summary>
	public class SelectTemplateDialog : FlatForm
	{
		private string browseFilePath;
		private string fundId;
		private string combiId;
		private string entDirectionId;
		private string rivalNo;
		private string insDisplayType;
		private IContainer components;
		private OPanel pnlBtn;
		private OSeparateLabel oSeparateLabel1;
		private OFlatButtonH30 btnCancel;
		private OFlatButtonH30 btnOk;
		private OLabelTextBox txtFilePath;
		private OFlatButton btnBrowse;
		private OPanel pnlTip;
		private OFlowLayoutPanel OFlowLayoutPanel1;
		private OLabelSeparatorLine oLabelSeparatorLine2;
		private OLabel OLabel8;
		public SelectTemplateDialog(BankInsEntity data)
		{
			cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.oBfP4cTzGTOYV();
			// Stays empty until a file is chosen in Browse; nothing else assigns it.
			this.browseFilePath = string.Empty;
			this.fundId = kgbOBx7BanbFa22Hp9.ol99ukmDA(1498);
			this.combiId = kgbOBx7BanbFa22Hp9.ol99ukmDA(1498);
			this.entDirectionId = kgbOBx7BanbFa22Hp9.ol99ukmDA(1498);
			this.rivalNo = kgbOBx7BanbFa22Hp9.ol99ukmDA(1498);
			this.insDisplayType = kgbOBx7BanbFa22Hp9.ol99ukmDA(1498);
			this.InitializeComponent();
			// In design mode the instruction is not read, and the key fields keep the values set
			// above.
			bool isDesignMode = FormHelper.IsDesignMode();
			// Outside the designer, the five key fields are taken from the instruction as strings.
			// They must match exactly on later lookups for the saved path to be found.
			if (!isDesignMode)
			{
				this.fundId = data.FundId.ToString();
				this.combiId = data.CombiId.ToString();
				this.entDirectionId = data.EntrustDirectID.ToString();
				this.rivalNo = data.TradeRivalNo.ToString();
				this.insDisplayType = data.InsDisplayType.ToString();
			}
		}
		/// <summary>
		/// Loads the last path saved for this fund, portfolio, direction, counterparty and display
		/// type into the box.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			bool isDesignMode = FormHelper.IsDesignMode();
			if (!isDesignMode)
			{
				this.txtFilePath.Value = TemplatePathConfig.GetTemplatePath(this.fundId, this.combiId, this.entDirectionId, this.rivalNo, this.insDisplayType);
			}
		}
		private void btnBrowse_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			string filter = kgbOBx7BanbFa22Hp9.ol99ukmDA(2704);
			openFileDialog.Filter = filter;
			// FilterIndex is 1-based, so this selects the third pair in the filter string.
			openFileDialog.FilterIndex = 3;
			// The remembered template path is also used as the starting folder for the file
			// dialog.
			openFileDialog.InitialDirectory = TemplatePathConfig.GetTemplatePath(this.fundId, this.combiId, this.entDirectionId, this.rivalNo, this.insDisplayType);
			// Only an OK result from the file dialog changes the text box or the saved config.
			// Closing the file dialog any other way leaves both as they were.
			bool fileChosen = openFileDialog.ShowDialog(this) == DialogResult.OK;
			if (fileChosen)
			{
				this.browseFilePath = openFileDialog.FileName;
				this.txtFilePath.Value = openFileDialog.FileName;
				// The new entry carries the same five key values that OnLoad passes to
				// GetTemplatePath, together with the chosen path.
				TemplatePathConfig templatePathConfig = new TemplatePathConfig();
				templatePathConfig.fundId = this.fundId;
				templatePathConfig.combiId = this.combiId;
				templatePathConfig.entDirectionId = this.entDirectionId;
				templatePathConfig.rivalNo = this.rivalNo;
				templatePathConfig.insDisplayType = this.insDisplayType;
				templatePathConfig.templatePath = this.browseFilePath;
				// Saved right after the choice, before OK is pressed, so the path is remembered
				// even if the dialog is then cancelled.
				TemplatePathConfig.Update(templatePathConfig);
			}
		}
		/// <summary>
		/// Only sets the result. The path is saved when a file is chosen in Browse, so Cancel does
		/// not undo that choice.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
		}
		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}
		protected override void Dispose(bool disposing)
		{
			// The components container is released only on an explicit dispose, not on the
			// finalizer path.
			bool disposeComponents = disposing && this.components != null;
			if (disposeComponents)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Controls are created and configured between SuspendLayout and ResumeLayout, so the
		/// top-docked tip panel and bottom-docked button panel are laid out once. The path box
		/// rejects empty input (AllowEmpty false, MinLength 1) and is placed in btnOk's validation
		/// group with a failure text, and btnOk has EnabledValidate set.
		/// </summary>
		private void InitializeComponent()
		{
			this.pnlBtn = new OPanel();
			this.btnBrowse = new OFlatButton();
			this.txtFilePath = new OLabelTextBox();
			this.oSeparateLabel1 = new OSeparateLabel();
			this.btnCancel = new OFlatButtonH30();
			this.btnOk = new OFlatButtonH30();
			this.pnlTip = new OPanel();
			this.OFlowLayoutPanel1 = new OFlowLayoutPanel();
			this.oLabelSeparatorLine2 = new OLabelSeparatorLine();
			this.OLabel8 = new OLabel();
			this.pnlBtn.SuspendLayout();
			this.pnlTip.SuspendLayout();
			this.OFlowLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			this.pnlBtn.BackColorStyle = PnlBackColorEnum.FormBottomFill;
			this.pnlBtn.Controls.Add(this.btnBrowse);
			this.pnlBtn.Controls.Add(this.txtFilePath);
			this.pnlBtn.Controls.Add(this.oSeparateLabel1);
			this.pnlBtn.Controls.Add(this.btnCancel);
			this.pnlBtn.Controls.Add(this.btnOk);
			this.pnlBtn.Dock = DockStyle.Bottom;
			this.pnlBtn.Location = new Point(0, 133);
			this.pnlBtn.Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(676);
			this.pnlBtn.Size = new Size(547, 51);
			this.pnlBtn.TabIndex = 2;
			this.btnBrowse.ButtonStyleEx = FlatButtonStyleEx.NormalSquare;
			this.btnBrowse.Font = new Font(kgbOBx7BanbFa22Hp9.ol99ukmDA(130), 9f);
			this.btnBrowse.ImageStyle = FlatButtonImageStyle.BrowseFolder;
			this.btnBrowse.Location = new Point(319, 11);
			this.btnBrowse.Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(2750);
			this.btnBrowse.Size = new Size(37, 28);
			this.btnBrowse.TabIndex = 2;
			this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
			this.txtFilePath.AllowEmpty = false;
			this.txtFilePath.ErrorMessage = kgbOBx7BanbFa22Hp9.ol99ukmDA(2772);
			this.txtFilePath.Font = new Font(kgbOBx7BanbFa22Hp9.ol99ukmDA(130), 9f);
			this.txtFilePath.ForeColorStyle = TxtboxForeColorEnum.MouseKnowEditable;
			this.txtFilePath.LabelText = kgbOBx7BanbFa22Hp9.ol99ukmDA(2792);
			this.txtFilePath.LabelWidth = 90;
			this.txtFilePath.Location = new Point(15, 11);
			this.txtFilePath.Margin = new Padding(15);
			this.txtFilePath.MinLength = 1;
			this.txtFilePath.Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(2808);
			this.txtFilePath.Size = new Size(300, 28);
			this.txtFilePath.TabIndex = 1;
			this.btnOk.SetValidateFailText(this.txtFilePath, kgbOBx7BanbFa22Hp9.ol99ukmDA(2772));
			this.btnOk.SetValidateGroup(this.txtFilePath, kgbOBx7BanbFa22Hp9.ol99ukmDA(724));
			this.oSeparateLabel1.Dock = DockStyle.Top;
			this.oSeparateLabel1.Location = new Point(0, 0);
			this.oSeparateLabel1.Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(2438);
			this.oSeparateLabel1.Size = new Size(547, 1);
			this.oSeparateLabel1.TabIndex = 7;
			this.oSeparateLabel1.UseBorderColorStyle = true;
			this.btnCancel.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.EButtonType = EButtonTypeH30.CancelBtn;
			this.btnCancel.Font = new Font(kgbOBx7BanbFa22Hp9.ol99ukmDA(130), 10f);
			this.btnCancel.Location = new Point(446, 11);
			this.btnCancel.Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(168);
			this.btnCancel.Size = new Size(76, 30);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = kgbOBx7BanbFa22Hp9.ol99ukmDA(2214);
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			this.btnOk.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnOk.DialogResult = DialogResult.OK;
			this.btnOk.EButtonType = EButtonTypeH30.SaveBtn;
			this.btnOk.EnabledValidate = true;
			this.btnOk.Font = new Font(kgbOBx7BanbFa22Hp9.ol99ukmDA(130), 10f);
			this.btnOk.Location = new Point(363, 11);
			this.btnOk.Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(2834);
			this.btnOk.Size = new Size(76, 30);
			this.btnOk.TabIndex = 3;
			this.btnOk.Text = kgbOBx7BanbFa22Hp9.ol99ukmDA(716);
			this.btnOk.ValidateGroup = kgbOBx7BanbFa22Hp9.ol99ukmDA(724);
			this.btnOk.Click += new EventHandler(this.btnOk_Click);
			this.pnlTip.BackColorStyle = PnlBackColorEnum.FormBottomFill;
			this.pnlTip.Controls.Add(this.OFlowLayoutPanel1);
			this.pnlTip.Dock = DockStyle.Top;
			this.pnlTip.Location = new Point(0, 33);
			this.pnlTip.Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(2848);
			this.pnlTip.Size = new Size(547, 100);
			this.pnlTip.TabIndex = 34;
			this.OFlowLayoutPanel1.BackColorStyle = PnlBackColorEnum.FreeColor;
			this.OFlowLayoutPanel1.Controls.Add(this.oLabelSeparatorLine2);
			this.OFlowLayoutPanel1.Controls.Add(this.OLabel8);
			this.OFlowLayoutPanel1.Dock = DockStyle.Fill;
			this.OFlowLayoutPanel1.Location = new Point(0, 0);
			this.OFlowLayoutPanel1.Margin = new Padding(0);
			this.OFlowLayoutPanel1.Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(2864);
			this.OFlowLayoutPanel1.Size = new Size(547, 100);
			this.OFlowLayoutPanel1.TabIndex = 3;
			this.oLabelSeparatorLine2.BackColorStyle = OUserControl.UserctrlBackColorEnums.White;
			this.oLabelSeparatorLine2.Font = new Font(kgbOBx7BanbFa22Hp9.ol99ukmDA(130), 9f);
			this.oLabelSeparatorLine2.IsLineVisible = false;
			this.oLabelSeparatorLine2.LabelInterval = 0;
			this.oLabelSeparatorLine2.LabelText = kgbOBx7BanbFa22Hp9.ol99ukmDA(2902);
			this.oLabelSeparatorLine2.LineInterval = 0;
			this.oLabelSeparatorLine2.LineLabelInterval = 0;
			this.oLabelSeparatorLine2.LineSize = new Size(1, 5);
			this.oLabelSeparatorLine2.LineStyle = LineType.Dotted;
			this.oLabelSeparatorLine2.Location = new Point(20, 20);
			this.oLabelSeparatorLine2.Margin = new Padding(20, 20, 0, 0);
			this.oLabelSeparatorLine2.MaximumSize = new Size(1300, 23);
			this.oLabelSeparatorLine2.MinimumSize = new Size(100, 23);
			this.oLabelSeparatorLine2.Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(1640);
			this.oLabelSeparatorLine2.Size = new Size(400, 23);
			this.oLabelSeparatorLine2.SkinType = SkinType.Default;
			this.oLabelSeparatorLine2.TabIndex = 28;
			this.oLabelSeparatorLine2.TabStop = false;
			this.OLabel8.Font = new Font(kgbOBx7BanbFa22Hp9.ol99ukmDA(130), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.OLabel8.ForeColorStyle = LblForeColorEnum.BluePure;
			this.OLabel8.Location = new Point(20, 43);
			this.OLabel8.Margin = new Padding(20, 0, 0, 0);
			this.OLabel8.Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(2922);
			this.OLabel8.Size = new Size(377, 24);
			this.OLabel8.TabIndex = 9;
			this.OLabel8.Text = kgbOBx7BanbFa22Hp9.ol99ukmDA(2940);
			this.OLabel8.TextAlign = ContentAlignment.MiddleLeft;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(547, 184);
			base.Controls.Add(this.pnlTip);
			base.Controls.Add(this.pnlBtn);
			this.Font = new Font(kgbOBx7BanbFa22Hp9.ol99ukmDA(130), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			base.Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(3046);
			this.Text = kgbOBx7BanbFa22Hp9.ol99ukmDA(3090);
			this.pnlBtn.ResumeLayout(false);
			this.pnlTip.ResumeLayout(false);
			this.OFlowLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
