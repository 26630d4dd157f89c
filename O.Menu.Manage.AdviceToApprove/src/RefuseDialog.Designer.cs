namespace O.Menu.Manage.AdviceToApprove
{
  partial class RefuseDialog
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

    #region 组件设计器生成的代码

    /// <summary> 
    /// 设计器支持所需的方法 - 不要
    /// 使用代码编辑器修改此方法的内容。
    /// </summary>
    private void InitializeComponent()
    {
      this.btnOk = new O.BizControl.BaseControl.OFlatButtonH30();
      this.btnCancel = new O.BizControl.BaseControl.OFlatButtonH30();
      this.oMemoEdit1 = new O.BizControl.BaseControl.OMemoEdit();
      this.oLabel1 = new O.BizControl.BaseControl.OLabel();
      this.oLabel2 = new O.BizControl.BaseControl.OLabel();
      this.SuspendLayout();
      // 
      // btnOk
      // 
      this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnOk.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.confirm;
      this.btnOk.EnabledValidate = true;
      this.btnOk.Font = new System.Drawing.Font("Arial", 10F);
      this.btnOk.Location = new System.Drawing.Point(106, 187);
      this.btnOk.Name = "btnOk";
      this.btnOk.ShowMessageBox = true;
      this.btnOk.Size = new System.Drawing.Size(76, 30);
      this.btnOk.TabIndex = 3;
      this.btnOk.Text = "确 定";
      this.btnOk.ValidateGroup = "ok";
      this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.cancel;
      this.btnCancel.Font = new System.Drawing.Font("Arial", 10F);
      this.btnCancel.Location = new System.Drawing.Point(188, 187);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.ShowMessageBox = true;
      this.btnCancel.Size = new System.Drawing.Size(76, 30);
      this.btnCancel.TabIndex = 4;
      this.btnCancel.Text = "取 消";
      // 
      // oMemoEdit1
      // 
      this.oMemoEdit1.AppearanceFont = new System.Drawing.Font("Tahoma", 9F);
      this.oMemoEdit1.EditValue = "";
      this.oMemoEdit1.Location = new System.Drawing.Point(88, 59);
      this.oMemoEdit1.MaxLength = 5000;
      this.oMemoEdit1.Name = "oMemoEdit1";
      this.oMemoEdit1.NewBorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.oMemoEdit1.ReadOnly = false;
      this.oMemoEdit1.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.oMemoEdit1.Size = new System.Drawing.Size(198, 85);
      this.oMemoEdit1.TabIndex = 0;
      this.oMemoEdit1.UseBackColor = true;
      this.oMemoEdit1.UseFont = false;
      this.oMemoEdit1.UseForeColor = true;
      this.oMemoEdit1.UseOptimizedRendering = true;
      // 
      // oLabel1
      // 
      this.oLabel1.Location = new System.Drawing.Point(29, 61);
      this.oLabel1.Name = "oLabel1";
      this.oLabel1.Size = new System.Drawing.Size(53, 18);
      this.oLabel1.TabIndex = 5;
      this.oLabel1.Text = "拒绝原因";
      // 
      // oLabel2
      // 
      this.oLabel2.ForeColorStyle = O.BizControl.BaseControl.LblForeColorEnum.label_m_m;
      this.oLabel2.Location = new System.Drawing.Point(20, 61);
      this.oLabel2.Name = "oLabel2";
      this.oLabel2.Size = new System.Drawing.Size(11, 16);
      this.oLabel2.TabIndex = 6;
      this.oLabel2.Text = "*";
      this.oLabel2.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // RefuseDialog
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(348, 263);
      this.Controls.Add(this.oLabel1);
      this.Controls.Add(this.oLabel2);
      this.Controls.Add(this.oMemoEdit1);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOk);
      this.MaximumSize = new System.Drawing.Size(800, 400);
      this.Name = "RefuseDialog";
      this.Text = "审批拒绝";
      this.ResumeLayout(false);

    }

    #endregion

    private O.BizControl.BaseControl.OFlatButtonH30 btnOk;
    private O.BizControl.BaseControl.OFlatButtonH30 btnCancel;
    private O.BizControl.BaseControl.OToolTipEx toolTip;
    private O.BizControl.BaseControl.OMemoEdit oMemoEdit1;
    private O.BizControl.BaseControl.OLabel oLabel1;
    private O.BizControl.BaseControl.OLabel oLabel2;

  }
}
