namespace O.BizControl.Bank.View
{
	partial class IrsCashFlowGrid
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.gcIrsCashFlow = new O.BizControl.GridControls.OGridControl();
			this.gvIrsCashFlow = new O.BizControl.GridControls.OGridView();
			this.pnlBottom = new O.BizControl.BaseControl.OPanel();
			this.pnlSum = new O.BizControl.BaseControl.OPanel();
			this.lbTotalBalanceOffsetValue = new O.BizControl.BaseControl.OLabel();
			this.lbTotalBalanceOffset = new O.BizControl.BaseControl.OLabel();
			this.lbTotalAmountValue = new O.BizControl.BaseControl.OLabel();
			this.lbTotalAmount = new O.BizControl.BaseControl.OLabel();
			this.pnlBtn = new O.BizControl.BaseControl.OPanel();
			this.btnReCalc = new O.BizControl.BaseControl.OFlatButtonH28();
			this.oSeparateLabel1 = new O.BizControl.BaseControl.OSeparateLabel();
			((System.ComponentModel.ISupportInitialize)(this.gcIrsCashFlow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvIrsCashFlow)).BeginInit();
			this.pnlBottom.SuspendLayout();
			this.pnlSum.SuspendLayout();
			this.pnlBtn.SuspendLayout();
			this.SuspendLayout();
			// 
			// gcIrsCashFlow
			// 
			this.gcIrsCashFlow.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcIrsCashFlow.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.gcIrsCashFlow.IsDrawBottomLine = false;
			this.gcIrsCashFlow.Location = new System.Drawing.Point(0, 0);
			this.gcIrsCashFlow.MainView = this.gvIrsCashFlow;
			this.gcIrsCashFlow.Name = "gcIrsCashFlow";
			this.gcIrsCashFlow.Size = new System.Drawing.Size(620, 316);
			this.gcIrsCashFlow.TabIndex = 0;
			this.gcIrsCashFlow.UseDisabledStatePainter = false;
			this.gcIrsCashFlow.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvIrsCashFlow});
			// 
			// gvIrsCashFlow
			// 
			this.gvIrsCashFlow.GridControl = this.gcIrsCashFlow;
			this.gvIrsCashFlow.IsCustomSort = false;
			this.gvIrsCashFlow.Name = "gvIrsCashFlow";
			this.gvIrsCashFlow.OFindControlView = null;
			this.gvIrsCashFlow.RefreshDataAction = null;
			this.gvIrsCashFlow.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvIrsCashFlow_FocusedRowChanged);
			// 
			// pnlBottom
			// 
			this.pnlBottom.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.Bottom;
			this.pnlBottom.Controls.Add(this.pnlSum);
			this.pnlBottom.Controls.Add(this.pnlBtn);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Location = new System.Drawing.Point(0, 317);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(620, 34);
			this.pnlBottom.TabIndex = 1;
			// 
			// pnlSum
			// 
			this.pnlSum.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.Bottom;
			this.pnlSum.Controls.Add(this.lbTotalBalanceOffsetValue);
			this.pnlSum.Controls.Add(this.lbTotalBalanceOffset);
			this.pnlSum.Controls.Add(this.lbTotalAmountValue);
			this.pnlSum.Controls.Add(this.lbTotalAmount);
			this.pnlSum.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlSum.Location = new System.Drawing.Point(90, 0);
			this.pnlSum.Name = "pnlSum";
			this.pnlSum.Size = new System.Drawing.Size(530, 34);
			this.pnlSum.TabIndex = 10;
			// 
			// lbTotalBalanceOffsetValue
			// 
			this.lbTotalBalanceOffsetValue.BorderWidth = new System.Windows.Forms.Padding(0, 0, 1, 0);
			this.lbTotalBalanceOffsetValue.Dock = System.Windows.Forms.DockStyle.Left;
			this.lbTotalBalanceOffsetValue.Location = new System.Drawing.Point(288, 0);
			this.lbTotalBalanceOffsetValue.Name = "lbTotalBalanceOffsetValue";
			this.lbTotalBalanceOffsetValue.Size = new System.Drawing.Size(100, 34);
			this.lbTotalBalanceOffsetValue.TabIndex = 7;
			this.lbTotalBalanceOffsetValue.Text = "";
			this.lbTotalBalanceOffsetValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbTotalBalanceOffset
			// 
			this.lbTotalBalanceOffset.BorderWidth = new System.Windows.Forms.Padding(0, 0, 1, 0);
			this.lbTotalBalanceOffset.Dock = System.Windows.Forms.DockStyle.Left;
			this.lbTotalBalanceOffset.Location = new System.Drawing.Point(194, 0);
			this.lbTotalBalanceOffset.Name = "lbTotalBalanceOffset";
			this.lbTotalBalanceOffset.Size = new System.Drawing.Size(94, 34);
			this.lbTotalBalanceOffset.TabIndex = 6;
			this.lbTotalBalanceOffset.Text = "";
			this.lbTotalBalanceOffset.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbTotalAmountValue
			// 
			this.lbTotalAmountValue.BorderWidth = new System.Windows.Forms.Padding(0, 0, 1, 0);
			this.lbTotalAmountValue.Dock = System.Windows.Forms.DockStyle.Left;
			this.lbTotalAmountValue.Location = new System.Drawing.Point(94, 0);
			this.lbTotalAmountValue.Name = "lbTotalAmountValue";
			this.lbTotalAmountValue.Size = new System.Drawing.Size(100, 34);
			this.lbTotalAmountValue.TabIndex = 5;
			this.lbTotalAmountValue.Text = "";
			this.lbTotalAmountValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbTotalAmount
			// 
			this.lbTotalAmount.BorderWidth = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.lbTotalAmount.Dock = System.Windows.Forms.DockStyle.Left;
			this.lbTotalAmount.Location = new System.Drawing.Point(0, 0);
			this.lbTotalAmount.Name = "lbTotalAmount";
			this.lbTotalAmount.Size = new System.Drawing.Size(94, 34);
			this.lbTotalAmount.TabIndex = 4;
			this.lbTotalAmount.Text = "";
			this.lbTotalAmount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pnlBtn
			// 
			this.pnlBtn.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.Bottom;
			this.pnlBtn.Controls.Add(this.btnReCalc);
			this.pnlBtn.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlBtn.Location = new System.Drawing.Point(0, 0);
			this.pnlBtn.Name = "pnlBtn";
			this.pnlBtn.Size = new System.Drawing.Size(90, 34);
			this.pnlBtn.TabIndex = 9;
			// 
			// btnReCalc
			// 
			this.btnReCalc.EButtonType = O.BizControl.BaseControl.EButtonTypeH28.Primary;
			this.btnReCalc.Location = new System.Drawing.Point(6, 3);
			this.btnReCalc.Name = "btnReCalc";
			this.btnReCalc.Size = new System.Drawing.Size(76, 28);
			this.btnReCalc.TabIndex = 9;
			this.btnReCalc.Text = "重算";
			this.btnReCalc.Click += new System.EventHandler(this.btnReCalc_Click);
			// 
			// oSeparateLabel1
			// 
			this.oSeparateLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.oSeparateLabel1.Location = new System.Drawing.Point(0, 316);
			this.oSeparateLabel1.Name = "oSeparateLabel1";
			this.oSeparateLabel1.Size = new System.Drawing.Size(620, 1);
			this.oSeparateLabel1.TabIndex = 2;
			this.oSeparateLabel1.UseBorderColorStyle = true;
			// 
			// IrsCashFlowGrid
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gcIrsCashFlow);
			this.Controls.Add(this.oSeparateLabel1);
			this.Controls.Add(this.pnlBottom);
			this.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Name = "IrsCashFlowGrid";
			this.Size = new System.Drawing.Size(620, 351);
			((System.ComponentModel.ISupportInitialize)(this.gcIrsCashFlow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvIrsCashFlow)).EndInit();
			this.pnlBottom.ResumeLayout(false);
			this.pnlSum.ResumeLayout(false);
			this.pnlBtn.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private O.BizControl.GridControls.OGridControl gcIrsCashFlow;
		private O.BizControl.GridControls.OGridView gvIrsCashFlow;
		private O.BizControl.BaseControl.OPanel pnlBottom;
		private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel1;
		private O.BizControl.BaseControl.OLabel lbTotalBalanceOffsetValue;
		private O.BizControl.BaseControl.OLabel lbTotalBalanceOffset;
		private O.BizControl.BaseControl.OLabel lbTotalAmountValue;
		private O.BizControl.BaseControl.OLabel lbTotalAmount;
		private O.BizControl.BaseControl.OPanel pnlBtn;
		private O.BizControl.BaseControl.OFlatButtonH28 btnReCalc;
		private O.BizControl.BaseControl.OPanel pnlSum;
	}
}
